// Stand-in for DevExpress.XtraBars.BarAndDockingController: the bars' paint style, only remembered (no renderer
// is rebuilt, so resetting the style defaults has nothing to undo).
namespace DevExpress.XtraBars
{
    public class BarAndDockingController
    {
        internal BarAndDockingController()
        {
        }

        public string PaintStyleName { get; set; }

        public void ResetStyleDefaults()
        {
        }
    }
}
