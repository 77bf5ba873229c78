using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>The window of an alert (Alerter): stacked up from the screen's corner, closing by itself.</summary>
    internal sealed class AlertForm : XtraForm
    {
        private const int ShownMilliseconds = 10000;
        private const int Gap = 8;

        private static readonly List<AlertForm> Shown = new List<AlertForm>();

        private readonly Timer _timer = new Timer { Interval = ShownMilliseconds };

        public AlertForm(Image image, string caption, string text)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            ClientSize = new Size(320, 72);
            Controls.Add(new PictureBox { Image = image, Location = new Point(Gap, Gap), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom });
            Controls.Add(new Label { Name = "lblCaption", Text = caption, Font = new Font(Font, FontStyle.Bold), Location = new Point(48, Gap), Size = new Size(264, 20) });
            Controls.Add(new Label { Name = "lblText", Text = text, Location = new Point(48, 30), Size = new Size(264, 36) });
            foreach (Control control in Controls.Cast<Control>().Append(this))
            {
                control.Click += (sender, e) => Clicked?.Invoke(this, EventArgs.Empty);
            }
            _timer.Tick += (sender, e) => Close();
            FormClosed += (sender, e) =>
            {
                Shown.Remove(this);
                _timer.Dispose();
            };
        }

        /// <summary>Raised when the user clicks the alert.</summary>
        public event EventHandler Clicked;

        /// <summary>Shows the alert above those shown, at the bottom-right corner of the owner's screen, until the owner closes.</summary>
        public void ShowNear(Form owner)
        {
            Rectangle screen = Screen.FromControl(owner).WorkingArea;
            int above = Shown.Sum(alert => alert.Height + Gap);
            Location = new Point(screen.Right - Width - Gap, screen.Bottom - Height - Gap - above);
            Shown.Add(this);
            FormClosedEventHandler closeWithOwner = (sender, e) => Close();
            owner.FormClosed += closeWithOwner;
            FormClosed += (sender, e) => owner.FormClosed -= closeWithOwner;
            Show(owner);
            _timer.Start();
        }
    }
}
