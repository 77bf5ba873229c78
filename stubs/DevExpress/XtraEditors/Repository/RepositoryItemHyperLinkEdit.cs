// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit: a link editor's settings.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }
}
