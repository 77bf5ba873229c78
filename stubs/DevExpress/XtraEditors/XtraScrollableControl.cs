// Stand-in for DevExpress.XtraEditors.XtraScrollableControl: a panel that scrolls its content.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }
}
