using System.Drawing;
using System.Windows.Forms;
using PELDEBEX.Library.Editor;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain
    {
        /// <summary>Loads the editor once off screen, on the STA thread StartStaThread gives it, so that it opens fast later.</summary>
        private void ShowEditorOffscreen()
        {
            using (var form = new SimpleEditorForm())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(-2560, 0);
                form.WindowState = FormWindowState.Normal;
                form.Show();
                form.Close();
            }
        }
    }
}
