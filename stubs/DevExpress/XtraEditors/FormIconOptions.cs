// Stand-in for DevExpress.XtraEditors.FormIconOptions: sets the icon of its form.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public Icon Icon
        {
            get => _form.Icon;
            set => _form.Icon = value;
        }
    }
}
