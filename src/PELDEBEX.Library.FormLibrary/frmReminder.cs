using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELDEBEX.Library.FormLibrary
{
    /// <summary>
    /// A reminder of one item, shown once at a time for that item.
    /// </summary>
    public class frmReminder<T> : XtraForm
    {
        private static readonly List<T> Shown = new List<T>();

        private readonly T m_item;

        public frmReminder(T item, string caption, string text)
        {
            m_item = item;
            Text = caption;
            ClientSize = new Size(320, 90);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Shown.Add(item);
            FormClosed += (sender, e) => Shown.Remove(m_item);
        }

        public static bool IsReminderShown(T item)
        {
            return Shown.Contains(item);
        }
    }
}
