// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit: a multi-line text editor's settings.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scrollBars = ScrollBars.Vertical;
        private bool _wordWrap = true;

        public ScrollBars ScrollBars
        {
            get => _scrollBars;
            set
            {
                _scrollBars = value;
                OnChanged();
            }
        }

        public bool WordWrap
        {
            get => _wordWrap;
            set
            {
                _wordWrap = value;
                OnChanged();
            }
        }
    }
}
