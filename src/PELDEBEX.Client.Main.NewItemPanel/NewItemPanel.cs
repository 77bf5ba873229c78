using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.BusinessPanel;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Main.NewItemPanel
{
    /// <summary>
    /// The merged view's new-item panel: the server's activity items of the kind shown (tasks, documents…), for the
    /// record selected in the business panel.
    /// </summary>
    [Module(Constants.MODULE_HISTORY_PANEL)]
    public class NewItemPanel : BaseUserControl
    {
        /// <summary>Raised when another item is selected; the sender is the panel, its SelectedItem the item.</summary>
        public const string EVENT_ITEMSELECTED = "Main.NewItemPanel.EventKeys.ItemSelected";

        private readonly LabelControl _caption;
        private readonly ListBox _list;
        private IModule _businessPanel;
        private ItemType _type = ItemType.Task;
        private PanelRecord _record;

        public NewItemPanel()
        {
            _list = new ListBox { Name = "lstItems", Dock = DockStyle.Fill, IntegralHeight = false };
            _caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            Controls.Add(_list);
            Controls.Add(_caption);
            _list.SelectedIndexChanged += (sender, e) => RaiseSupportedEvent(EVENT_ITEMSELECTED, this, System.EventArgs.Empty);
            RegisterHandlers();
            ShowItems();
        }

        /// <summary>The kind of item shown.</summary>
        public ItemType ItemType => _type;

        public PanelRecord SelectedItem => _list.SelectedItem as PanelRecord;

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(Constants.ACTION_SHOWTAB, OnShowTabPage, false);
            // the older merged view's name of the same action
            AddSupportedAction("Main.NewItemPanel.SupportedKeys.ShowTabPage", OnShowTabPage, false);
            // the business panel of the same merged view is created before this panel
            _businessPanel = ModuleInfoCollection.InstanceOf()[Constants.MODULE_BUSINESSPANEL].PrimaryModule;
            _businessPanel?.AddSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, OnRecordChanged, false);
        }

        private System.EventArgs OnShowTabPage(string key, object sender, System.EventArgs e)
        {
            var args = e as ShowTabPageArgs;
            _type = args == null || args.ShowAll ? ItemType.Task : args.Type;
            ShowItems();
            return System.EventArgs.Empty;
        }

        private System.EventArgs OnRecordChanged(string key, object sender, System.EventArgs e)
        {
            PanelRecord record = (sender as BusinessPanel.BusinessPanel)?.SelectedRecord;
            if (record?.Id != _record?.Id)
            {
                _record = record;
                ShowItems();
            }
            return null;
        }

        private void ShowItems()
        {
            string type = LanguageService.GetString("NewItemPanel.Type." + _type);
            _caption.Text = _record == null ? type : type + " – " + _record.Name;
            _list.BeginUpdate();
            _list.Items.Clear();
            _list.Items.AddRange(LoadRecords(_type, _record).Cast<object>().ToArray());
            _list.EndUpdate();
            RaiseSupportedEvent(EVENT_ITEMSELECTED, this, System.EventArgs.Empty);
        }

        // The server's items of the kind; when a record is selected, only its own of each kind that names one.
        private static IEnumerable<PanelRecord> LoadRecords(ItemType type, PanelRecord record)
        {
            IClientImpl server = ServerProvider.Server;
            if (server == null)
            {
                return Enumerable.Empty<PanelRecord>();
            }
            switch (type)
            {
                case ItemType.Task:
                    return server.TaskDB.LoadAll().Where(t => record == null || t.RecordId == record.Id)
                        .Select(t => new PanelRecord(t.Id, t.Subject, t.DueDate.ToLocalTime().ToString("g")));
                case ItemType.Opportunity:
                    return server.OpportunityDB.LoadAll().Where(o => record == null || o.RecordId == record.Id)
                        .Select(o => new PanelRecord(o.Id, o.Name, o.Amount.ToString("N2")));
                case ItemType.Email:
                    return server.AccountDB.LoadEmails().Where(m => record == null || string.Equals(m.From, record.Detail, StringComparison.OrdinalIgnoreCase) || string.Equals(m.To, record.Detail, StringComparison.OrdinalIgnoreCase))
                        .Select(m => new PanelRecord(m.Id, m.Subject, m.To ?? m.From));
                case ItemType.SalesOrder:
                    Guid? company = record == null ? (Guid?)null : BusinessPanel.BusinessPanel.CompanyOf(record);
                    return server.InvoiceDB.LoadAll().Where(i => record == null || i.CompanyId == company).Select(i => new PanelRecord(i.Id, i.Number, i.Amount.ToString("N2")));
                case ItemType.Document:
                case ItemType.Folder:
                    return server.DocumentDB.LoadAll().Select(d => new PanelRecord(d.Id, d.Name, ""));
                case ItemType.Event:
                case ItemType.Recurrence:
                    return server.CalendarDB.LoadEntries(Global.Global.LoginUserId).Where(c => record == null || c.RecordId == record.Id).Select(c => new PanelRecord(c.Id, c.Subject, c.Start.ToLocalTime().ToString("g")));
                case ItemType.SMS:
                case ItemType.SMSMessage:
                    return server.SMSDB.LoadAll().Where(s => record == null || s.CustomerName == record.Name).Select(s => new PanelRecord(s.Id, s.CustomerName, s.LastMessageSummary));
                case ItemType.Ticket:
                    return server.TicketDB.LoadAll().Where(t => record == null || t.RecordId == record.Id).Select(t => new PanelRecord(t.Id, t.Subject, ""));
                default:
                    return Enumerable.Empty<PanelRecord>();
            }
        }

        protected override void DisposeModule()
        {
            _businessPanel?.RemoveSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, OnRecordChanged);
        }
    }
}
