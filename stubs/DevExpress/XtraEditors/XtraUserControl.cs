// Stand-in for DevExpress.XtraEditors.XtraUserControl: a UserControl.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }
}
