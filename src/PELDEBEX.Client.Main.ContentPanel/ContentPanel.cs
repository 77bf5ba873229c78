using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.ContentPanel
{
    /// <summary>
    /// The merged view's content panel: the record selected in the business panel.
    /// </summary>
    [Module(Constants.MODULE_CONTENTPANEL)]
    public class ContentPanel : BaseUserControl
    {
        private readonly LabelControl _caption;
        private readonly LabelControl _name;
        private readonly LabelControl _detail;
        private IModule _businessPanel;

        public ContentPanel()
        {
            _detail = new LabelControl { Name = "lblDetail", Dock = DockStyle.Top, Padding = new Padding(8) };
            _name = new LabelControl { Name = "lblName", Dock = DockStyle.Top, Padding = new Padding(8) };
            _caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8), Text = LanguageService.GetString(Constants.MODULE_CONTENTPANEL) };
            Controls.Add(_detail);
            Controls.Add(_name);
            Controls.Add(_caption);
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            // the business panel of the same merged view is created just before this panel
            _businessPanel = ModuleInfoCollection.InstanceOf()[Constants.MODULE_BUSINESSPANEL].PrimaryModule;
            _businessPanel?.AddSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, OnSelectionChanged, false);
        }

        private System.EventArgs OnSelectionChanged(string key, object sender, System.EventArgs e)
        {
            BusinessPanel.PanelRecord record = (sender as BusinessPanel.BusinessPanel)?.SelectedRecord;
            _name.Text = record?.Name ?? "";
            _detail.Text = record?.Detail ?? "";
            return null;
        }

        protected override void DisposeModule()
        {
            _businessPanel?.RemoveSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, OnSelectionChanged);
        }
    }
}
