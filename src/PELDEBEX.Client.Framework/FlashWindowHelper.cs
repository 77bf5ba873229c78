using System;
using System.Windows.Forms;

namespace PELDEBEX.Client.Framework
{
    // Draws the user's attention to the main window when something arrives for them.
    public static class FlashWindowHelper
    {
        // On Windows this flashed the window's taskbar button with user32's FlashWindowEx, count times (uint.MaxValue:
        // until the window comes to the foreground). The client runs on Mono under X11, which has no FlashWindowEx
        // and no portable "urgent" hint through WinForms, so the window is brought to the user's attention instead: a
        // minimized main window is restored and activated, one hidden behind other windows is raised above them
        // (without taking the keyboard focus). Nothing happens when the main window is the active one or count is 0.
        public static void Flash(uint count)
        {
            Form form = Global.Global.FrmMain;
            if (count == 0 || form == null || form.IsDisposed || !form.IsHandleCreated)
            {
                return;
            }
            if (form.InvokeRequired)
            {
                form.BeginInvoke(new Action(() => Attract(form)));
                return;
            }
            Attract(form);
        }

        private static void Attract(Form form)
        {
            if (form.IsDisposed || !form.Visible || Form.ActiveForm == form)
            {
                return;
            }
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
                form.Activate();
                return;
            }
            form.BringToFront();
        }
    }
}
