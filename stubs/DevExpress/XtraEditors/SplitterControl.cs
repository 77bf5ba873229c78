// Stand-in for DevExpress.XtraEditors.SplitterControl: a Splitter between two docked controls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitterControl : Splitter
    {
    }
}
