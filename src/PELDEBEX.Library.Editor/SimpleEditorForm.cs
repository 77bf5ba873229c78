using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELDEBEX.Library.Editor
{
    /// <summary>
    /// A plain text editor window.
    /// </summary>
    public class SimpleEditorForm : XtraForm
    {
        public SimpleEditorForm()
        {
            Controls.Add(new MemoEdit { Dock = DockStyle.Fill });
            ClientSize = new Size(640, 480);
            ShowInTaskbar = false;
        }
    }
}
