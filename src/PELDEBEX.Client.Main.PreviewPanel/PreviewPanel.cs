using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.BusinessPanel;

namespace PELDEBEX.Client.Main.PreviewPanel
{
    /// <summary>
    /// The merged view's preview: the item selected in the new-item panel. The merged view registers its handlers once
    /// all four panels exist.
    /// </summary>
    [Module(Constants.MODULE_CTRLMARQUEE)]
    public class PreviewPanel : BaseUserControl
    {
        private readonly LabelControl _name;
        private readonly LabelControl _detail;
        private IModule _newItemPanel;

        public PreviewPanel()
        {
            _detail = new LabelControl { Name = "lblDetail", Dock = DockStyle.Top, Padding = new Padding(8) };
            _name = new LabelControl { Name = "lblName", Dock = DockStyle.Top, Padding = new Padding(8) };
            var caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8), Text = LanguageService.GetString(Constants.MODULE_CTRLMARQUEE) };
            Controls.Add(_detail);
            Controls.Add(_name);
            Controls.Add(caption);
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            _newItemPanel?.RemoveSupportedEvent(NewItemPanel.NewItemPanel.EVENT_ITEMSELECTED, OnItemSelected);
            _newItemPanel = ModuleInfoCollection.InstanceOf()[Constants.MODULE_HISTORY_PANEL].PrimaryModule;
            _newItemPanel?.AddSupportedEvent(NewItemPanel.NewItemPanel.EVENT_ITEMSELECTED, OnItemSelected, false);
        }

        private System.EventArgs OnItemSelected(string key, object sender, System.EventArgs e)
        {
            PanelRecord item = (sender as NewItemPanel.NewItemPanel)?.SelectedItem;
            _name.Text = item?.Name ?? "";
            _detail.Text = item?.Detail ?? "";
            return null;
        }

        protected override void DisposeModule()
        {
            _newItemPanel?.RemoveSupportedEvent(NewItemPanel.NewItemPanel.EVENT_ITEMSELECTED, OnItemSelected);
        }
    }
}
