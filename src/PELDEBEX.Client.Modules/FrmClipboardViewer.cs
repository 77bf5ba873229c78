using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The clipboard viewer: the text on the clipboard when the window opens, read again whenever it is activated.
    /// </summary>
    [Module(ModuleName.ClipboardViewer)]
    public class FrmClipboardViewer : RecordWindow
    {
        private readonly MemoEdit _text = new MemoEdit { Dock = DockStyle.Fill };

        public FrmClipboardViewer()
        {
            _text.Properties.ReadOnly = true;
            Controls.Add(_text);
            _text.BringToFront();
        }

        protected override void LoadRecords()
        {
            ShowClipboard();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            ShowClipboard();
        }

        private void ShowClipboard()
        {
            _text.EditValue = Clipboard.ContainsText() ? Clipboard.GetText() : string.Empty;
        }
    }
}
