using System;
using System.Drawing;
using System.Windows.Forms;
using PELDEBEX.Library.Editor;

namespace PELDEBEX.Client.Main.Shell
{
    public sealed partial class FrmMain
    {
        /// <summary>
        /// Loads the editor once off screen so that it opens fast later. StartStaThread runs this on a thread of its
        /// own; Mono's X11 windowing is not safe for windows on two threads, so the editor is loaded on the main
        /// window's thread.
        /// </summary>
        private void ShowEditorOffscreen()
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new Action(() =>
            {
                using (var form = new SimpleEditorForm())
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(-2560, 0);
                    form.WindowState = FormWindowState.Normal;
                    form.Show();
                    form.Close();
                }
            }));
        }
    }
}
