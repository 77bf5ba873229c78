// Stand-in for DevExpress.XtraBars.BarManager: the bars, items and dock controls of a form; each bar shows as a
// tool strip in the dock control whose Dock matches the bar's DockStyle.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
            Items = new BarItems(this);
        }

        public Bars Bars { get; }

        public BarDockControls DockControls { get; }

        public BarItems Items { get; }

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public BaseEdit ActiveEditor { get; private set; }

        public int GetNewItemId()
        {
            return MaxItemId++;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowBars();
        }

        /// <summary>Puts each bar's strip into the dock control that matches its dock style.</summary>
        internal void ShowBars()
        {
            foreach (BarDockControl dockControl in DockControls)
            {
                dockControl.ShowBars();
            }
        }

        /// <summary>Called by a bar edit item's editor when it gets or loses the focus.</summary>
        internal void SetActiveEditor(BaseEdit editor, bool active)
        {
            if (active)
            {
                ActiveEditor = editor;
            }
            else if (ActiveEditor == editor)
            {
                ActiveEditor = null;
            }
        }
    }
}
