using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELDEBEX.Library.FormLibrary
{
    public static class Common
    {
        // Places a form that is about to be shown over the middle of another one, inside the working area of that one's
        // screen; without a visible form to centre on, in the middle of the screen.
        public static void CenterFormStartPosition(Form form, Form parent)
        {
            if (parent == null || parent.IsDisposed || !parent.Visible || parent.WindowState == FormWindowState.Minimized)
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                return;
            }
            Rectangle area = Screen.FromControl(parent).WorkingArea;
            Rectangle bounds = parent.Bounds;
            int x = bounds.Left + (bounds.Width - form.Width) / 2;
            int y = bounds.Top + (bounds.Height - form.Height) / 2;
            x = Math.Max(area.Left, Math.Min(x, area.Right - form.Width));
            y = Math.Max(area.Top, Math.Min(y, area.Bottom - form.Height));
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(x, y);
        }
    }
}
