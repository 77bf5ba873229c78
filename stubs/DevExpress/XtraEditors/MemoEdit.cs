// Stand-in for DevExpress.XtraEditors.MemoEdit: a multi-line text editor.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            ActiveControl = TextBox;
            ApplyProperties();
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        public string[] Lines => TextBox.Lines;

        public int SelectionStart
        {
            get => TextBox.SelectionStart;
            set => TextBox.SelectionStart = value;
        }

        public int SelectionLength
        {
            get => TextBox.SelectionLength;
            set => TextBox.SelectionLength = value;
        }

        public void ScrollToCaret()
        {
            TextBox.ScrollToCaret();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox == null)
            {
                return;
            }
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
        }
    }
}
