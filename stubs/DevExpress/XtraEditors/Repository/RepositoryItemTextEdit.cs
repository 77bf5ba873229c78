// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: a one-line text editor's settings.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;

        public int MaxLength
        {
            get => _maxLength;
            set
            {
                _maxLength = value;
                OnChanged();
            }
        }
    }
}
