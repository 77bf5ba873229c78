using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Global;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// A panel of another part of the product that the shell shows by name: titled with its caption.
    /// </summary>
    [Module(Constants.MODULE_BUSINESSPANEL)]
    [Module(Constants.MODULE_CONTENTPANEL)]
    [Module(Constants.MODULE_CTRLMARQUEE)]
    [Module(Constants.MODULE_HISTORY_PANEL)]
    [Module(PublicModuleName.Calendar_Item)]
    [Module(PublicModuleName.Phone_Item)]
    public class RecordPanel : BaseUserControl
    {
        private readonly LabelControl _caption;

        public RecordPanel()
        {
            _caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            Controls.Add(_caption);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            _caption.Text = RecordWindow.CaptionOf(ModuleInfo?.Name ?? GetType().Name);
        }
    }
}
