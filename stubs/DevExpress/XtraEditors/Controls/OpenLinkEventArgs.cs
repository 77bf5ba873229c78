// Stand-in for DevExpress.XtraEditors.Controls.OpenLinkEventArgs: the link about to be opened; Handled stops the default opening.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }

        public bool Handled { get; set; }
    }
}
