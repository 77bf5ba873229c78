// Stand-in for DevExpress.XtraEditors.XtraForm: a Form with its icon options and its own look and feel.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public FormIconOptions IconOptions { get; }

        public UserLookAndFeel LookAndFeel { get; }
    }
}
