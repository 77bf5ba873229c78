// Stand-in for DevExpress.XtraBars.BarDockControl: a control docked on the form that shows, as tool strips, the
// manager's bars whose DockStyle matches its Dock; it is as high (or wide) as those strips, or empty.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        private BarManager _manager;

        public BarManager Manager
        {
            get => _manager;
            set
            {
                _manager = value;
                ShowBars();
            }
        }

        protected override void OnDockChanged(System.EventArgs e)
        {
            base.OnDockChanged(e);
            ShowBars();
        }

        /// <summary>Takes in the strips of the bars that dock here and sizes itself to them.</summary>
        internal void ShowBars()
        {
            List<Bar> bars = _manager == null ? new List<Bar>()
                : _manager.Bars.Where(bar => Matches(bar.DockStyle)).OrderBy(bar => bar.DockRow).ThenBy(bar => bar.DockCol).ToList();
            SuspendLayout();
            foreach (Control strip in Controls.Cast<Control>().ToArray())
            {
                if (!bars.Any(bar => bar.Strip == strip))
                {
                    Controls.Remove(strip);
                }
            }
            // The control at the back docks first (nearest the edge): each later row comes to the front.
            for (int index = 0; index < bars.Count; index++)
            {
                ToolStrip strip = bars[index].Strip;
                strip.SizeChanged -= OnStripSizeChanged;
                strip.SizeChanged += OnStripSizeChanged;
                Controls.Add(strip);
                strip.BringToFront();
            }
            ResumeLayout(true);
            FitToStrips();
        }

        private bool Matches(BarDockStyle dockStyle)
        {
            return dockStyle == BarDockStyle.Top && Dock == DockStyle.Top;
        }

        private void OnStripSizeChanged(object sender, System.EventArgs e)
        {
            FitToStrips();
        }

        private void FitToStrips()
        {
            int height = Controls.Cast<Control>().Sum(strip => strip.Height);
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                Height = height;
            }
            else if (Controls.Count == 0)
            {
                Width = 0;
            }
        }
    }
}
