using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Login.Startup
{
    // A small borderless window with the product name and a status line, shown while the client starts or closes.
    public abstract class StatusForm : XtraForm
    {
        private readonly LabelControl _lblStatus;

        protected StatusForm(string statusKey)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 130);
            BackColor = Color.White;

            var frame = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(16) };
            var lblProduct = new LabelControl
            {
                Name = "lblProduct",
                Text = LanguageService.ProductName,
                Font = new Font(Font.FontFamily, 16f, FontStyle.Bold),
                Dock = DockStyle.Top
            };
            _lblStatus = new LabelControl
            {
                Name = "lblStatus",
                Text = LanguageService.GetString(statusKey),
                AutoSize = false,
                Dock = DockStyle.Bottom,
                Height = 24
            };
            frame.Controls.Add(_lblStatus);
            frame.Controls.Add(lblProduct);
            Controls.Add(frame);
        }

        // Safe from any thread; on the window's own thread the line is repainted at once (that thread is busy).
        public void SetStatusMsg(string message)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(SetStatusMsg), message);
                return;
            }
            _lblStatus.Text = message;
            _lblStatus.Refresh();
        }

        internal void ShowNow()
        {
            Show();
            Application.DoEvents();
        }

        internal void CloseNow()
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(CloseNow));
                return;
            }
            Close();
            Dispose();
        }
    }
}
