using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Modules;

namespace PELDEBEX.Client.Object
{
    /// <summary>The window an object opens in: its fields, in a one-row grid, under its kind's caption.</summary>
    internal sealed class ItemWindow : XtraForm
    {
        public ItemWindow(string caption, object item, params string[] fields)
        {
            Text = caption;
            ClientSize = new Size(560, 120);
            StartPosition = FormStartPosition.CenterParent;
            var grid = new RecordGrid { Dock = DockStyle.Fill };
            Controls.Add(grid);
            grid.ShowRecords(new[] { item }, fields);
        }
    }
}
