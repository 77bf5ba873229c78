using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.Types;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Map;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.Accounting;
using PELDEBEX.ServerCluster.Calendar;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Object;
using Shell.Modules;
using NewItemTabPageArgs = PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs;

namespace PELDEBEX.Client.Main.BusinessPanel
{
    /// <summary>
    /// The merged view's business panel: the server's contacts, companies, categories or projects, one kind at a time.
    /// It says which kind it shows and which item buttons apply to its selection, and acts on those buttons.
    /// </summary>
    [Module(Constants.MODULE_BUSINESSPANEL)]
    public class BusinessPanel : BaseUserControl, IBusinessPanelChanged
    {
        // The item buttons that create an entity, by the tags the main window gives them (FrmMain, InitializeShell).
        private static readonly Dictionary<ItemButtonType, EntityType> NewEntityButtons = new Dictionary<ItemButtonType, EntityType>
        {
            { ItemButtonType.Opportunity, EntityType.Person },
            { ItemButtonType.Account, EntityType.Organization },
            { ItemButtonType.License, EntityType.Category }
        };

        // The edit and delete tags the main window gives its Edit/Delete buttons for each kind (OnItemStateChanged).
        private static readonly Dictionary<EntityType, ItemButtonType> EditButtons = new Dictionary<EntityType, ItemButtonType>
        {
            { EntityType.Person, ItemButtonType.Contact },
            { EntityType.Organization, ItemButtonType.Company },
            { EntityType.Category, ItemButtonType.Category },
            { EntityType.Project, ItemButtonType.Project }
        };

        private static readonly Dictionary<EntityType, ItemButtonType> DeleteButtons = new Dictionary<EntityType, ItemButtonType>
        {
            { EntityType.Person, ItemButtonType.ContactSelect },
            { EntityType.Organization, ItemButtonType.CompanySelect },
            { EntityType.Category, ItemButtonType.CategorySelect },
            { EntityType.Project, ItemButtonType.ProjectSelect }
        };

        // The older main window's item buttons: New of each kind, and Edit and Delete of the selected record.
        private static readonly Dictionary<ItemButtonType, EntityType> OlderNewButtons = new Dictionary<ItemButtonType, EntityType>
        {
            { ItemButtonType.Contact, EntityType.Person },
            { ItemButtonType.Company, EntityType.Organization },
            { ItemButtonType.Category, EntityType.Category },
            { ItemButtonType.Project, EntityType.Project }
        };

        private static readonly ItemButtonType[] OlderEditButtons =
        {
            ItemButtonType.Edit, ItemButtonType.EditContact, ItemButtonType.EditCompany, ItemButtonType.EditCategory, ItemButtonType.EditProject
        };

        private static readonly ItemButtonType[] OlderDeleteButtons =
        {
            ItemButtonType.Delete, ItemButtonType.DeleteContact, ItemButtonType.DeleteCompany, ItemButtonType.DeleteCategory, ItemButtonType.DeleteProject
        };

        // The item buttons of kinds nothing keeps (notes, estimates, shipments, templates, rosters): always disabled.
        private static readonly ItemButtonType[] DisabledButtons =
        {
            ItemButtonType.SMSMessage, ItemButtonType.Backup, ItemButtonType.Shipment, ItemButtonType.Quote, ItemButtonType.StorageDevice, ItemButtonType.StorageMedium
        };

        // The older main window's activity buttons, by the tags of the current window's buttons that do the same.
        private static readonly Dictionary<ItemButtonType, ItemButtonType> OlderActivityButtons = new Dictionary<ItemButtonType, ItemButtonType>
        {
            { ItemButtonType.Email, ItemButtonType.Email },
            { ItemButtonType.BulkEmail, ItemButtonType.Order },
            { ItemButtonType.Appointment, ItemButtonType.Client },
            { ItemButtonType.Opportunity, ItemButtonType.Scan },
            { ItemButtonType.Task, ItemButtonType.Task },
            { ItemButtonType.Map, ItemButtonType.Settings }
        };

        // The older main window's activity buttons of kinds nothing keeps: always disabled.
        private static readonly ItemButtonType[] OlderDisabledButtons =
        {
            ItemButtonType.EmailTemplate, ItemButtonType.Fax, ItemButtonType.Recording, ItemButtonType.Phone, ItemButtonType.Note, ItemButtonType.SkypeCall,
            ItemButtonType.SkypeIM, ItemButtonType.FacebookIM, ItemButtonType.TwitterIM, ItemButtonType.LinkedInIM, ItemButtonType.GooglePlusIM, ItemButtonType.Website
        };

        // The kinds the panel shows, one tab each, in the order of its tabs.
        private static readonly EntityType[] Kinds = { EntityType.Person, EntityType.Organization, EntityType.Category, EntityType.Project };

        // The kinds the options show, in the order of the tabs.
        private readonly EntityType[] _kinds;

        private readonly TabControl _tabs;
        private readonly ListBox _list;
        private EntityType _type = EntityType.Person;

        public BusinessPanel()
            : this(null)
        {
        }

        public BusinessPanel(LoadOptionsArgs options)
        {
            _list = new ListBox { Name = "lstRecords", Dock = DockStyle.Fill, IntegralHeight = false };
            _tabs = new TabControl { Name = "tabKinds", Dock = DockStyle.Top, Height = 24 };
            bool[] shown = { options?.ShowContacts ?? true, options?.ShowCompanies ?? true, options?.ShowCategories ?? true, options?.ShowProjects ?? true };
            _kinds = Kinds.Where((kind, index) => shown[index]).ToArray();
            _tabs.TabPages.AddRange(_kinds.Select(kind => new TabPage(PluralName(kind)) { Tag = kind }).ToArray());
            Controls.Add(_list);
            Controls.Add(_tabs);
            _list.SelectedIndexChanged += (sender, e) => RaiseItemState();
            // the main window listens once the panel is built: it gets the item state when the panel is shown
            HandleCreated += (sender, e) => RaiseItemState();
            _tabs.SelectedIndexChanged += (sender, e) =>
            {
                if (_tabs.SelectedTab?.Tag is EntityType kind && kind != _type)
                {
                    ShowType(kind, false);
                }
            };
            RegisterHandlers();
            ShowType(_kinds.DefaultIfEmpty(EntityType.Person).First(), options?.SelectFirst ?? false);
        }

        public event EventHandler<BusinessPanelChangedEventArgs> BusinessPanelChanged;

        /// <summary>The kind of entity shown: Person, Organization, Category or Project.</summary>
        public EntityType EntityType => _type;

        /// <summary>The selected record, null when none is.</summary>
        public PanelRecord SelectedRecord => _list.SelectedItem as PanelRecord;

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(Constants.ACTION_SHOWBUSINESSPANEL, OnShowTabPage, false);
            AddSupportedAction(Constants.ACTION_TOGGLECALL, OnClickItem, false);
            // the older merged view's names of the same actions
            AddSupportedAction("Main.BusinessPanel.SupportedKeys.ShowTabPage", OnShowTabPage, false);
            AddSupportedAction("Main.BusinessPanel.SupportedKeys.ClickItem", OnOlderClickItem, false);
        }

        private System.EventArgs OnShowTabPage(string key, object sender, System.EventArgs e)
        {
            var args = e as ShowTabPageArgs;
            ShowType(args == null || args.ShowAll ? EntityType.Person : Normalize(args.Type), false);
            return System.EventArgs.Empty;
        }

        private System.EventArgs OnClickItem(string key, object sender, System.EventArgs e)
        {
            if (!((e as ClickItemArgs)?.Tag is ItemButtonType tag))
            {
                return null;
            }
            if (NewEntityButtons.TryGetValue(tag, out EntityType newType))
            {
                Edit(newType, null);
            }
            else if (tag == ItemButtonType.Debug || tag == EditButtons[_type])
            {
                if (SelectedRecord != null)
                {
                    Edit(_type, SelectedRecord);
                }
            }
            else if (tag == ItemButtonType.Delete || tag == DeleteButtons[_type])
            {
                DeleteSelected();
            }
            else if (tag == ItemButtonType.Category)
            {
                // New Project: the Category tag is Edit's while categories are shown
                Edit(EntityType.Project, null);
            }
            else if (SelectedRecord != null)
            {
                ClickActivity(tag, SelectedRecord);
            }
            return System.EventArgs.Empty;
        }

        // The activity buttons, for the selected record.
        private void ClickActivity(ItemButtonType tag, PanelRecord record)
        {
            switch (tag)
            {
                case ItemButtonType.Task:
                case ItemButtonType.Scan:
                    NewActivity(tag == ItemButtonType.Task ? ItemType.Task : ItemType.Opportunity, record);
                    break;
                case ItemButtonType.Email:
                    NewEmail(record);
                    break;
                case ItemButtonType.Client:
                    NewCalendarEntry(record);
                    break;
                case ItemButtonType.Invoice:
                    NewInvoice(record);
                    break;
                case ItemButtonType.FormBuilder:
                case ItemButtonType.Order:
                    NewTicketOrBulkEmail(tag == ItemButtonType.FormBuilder, record);
                    break;
                case ItemButtonType.PBXCallLog:
                    SendSms(record);
                    break;
                case ItemButtonType.Settings:
                    ModulePanelManager.ShowModule("Map.Modules.ctrlMain").PerformAction(MapView.ACTION_SHOWRECORD, this, new ParameterEventArgs<Guid>(record.Id));
                    break;
            }
        }

        private System.EventArgs OnOlderClickItem(string key, object sender, System.EventArgs e)
        {
            if (!((e as ClickItemArgs)?.Tag is ItemButtonType tag))
            {
                return null;
            }
            if (OlderNewButtons.TryGetValue(tag, out EntityType newType))
            {
                Edit(newType, null);
            }
            else if (OlderEditButtons.Contains(tag) && SelectedRecord != null)
            {
                Edit(_type, SelectedRecord);
            }
            else if (OlderDeleteButtons.Contains(tag))
            {
                DeleteSelected();
            }
            else if (OlderActivityButtons.TryGetValue(tag, out ItemButtonType activity) && SelectedRecord != null)
            {
                ClickActivity(activity, SelectedRecord);
            }
            return System.EventArgs.Empty;
        }

        // Opens the form on a new record or the selected one and saves what the user enters on the server.
        private void Edit(EntityType type, PanelRecord record)
        {
            Guid id = record?.Id ?? Guid.NewGuid();
            using (var form = new RecordForm(type, record))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                IClientImpl server = ServerProvider.Server;
                string[] names = form.RecordName.Split(new[] { ' ' }, 2);
                bool saved;
                switch (type)
                {
                    case EntityType.Person:
                        saved = server.ContactDB.Save(new ContactOwner { Id = id, FirstName = names[0], LastName = names.Length > 1 ? names[1] : "", Email = form.Detail });
                        break;
                    case EntityType.Organization:
                        saved = server.EntityDB.SaveCompany(new EntityShort { Id = id, Name = form.RecordName });
                        break;
                    case EntityType.Category:
                        saved = server.EntityDB.SaveCategory(new EntityShort { Id = id, Name = form.RecordName });
                        break;
                    default:
                        saved = server.EntityDB.SaveProject(new EntityShort { Id = id, Name = form.RecordName });
                        break;
                }
                if (!saved)
                {
                    PELDEBEXMessageBox.Show(FindForm(), LanguageService.GetString("BusinessPanel.SaveRefused"), form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            ShowType(type, false);
            _list.SelectedItem = _list.Items.Cast<PanelRecord>().FirstOrDefault(item => item.Id == id);
        }

        // Opens the form of a new task (subject and due date) or opportunity (name and amount) of the record and saves
        // it on the server for the logged-in user; the new-item panel then lists the record's items of that kind.
        private void NewActivity(ItemType type, PanelRecord record)
        {
            bool task = type == ItemType.Task;
            Control detail = task ? TimePicker("dtpDueDate") : (Control)AmountBox();
            using (var form = new ItemForm(LanguageService.GetString("1010", task ? ItemName.Task : ItemName.Opportunity),
                task ? "Subject" : "Name", "", task ? "DueDate" : "Amount", detail))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                IClientImpl server = ServerProvider.Server;
                bool saved = task
                    ? server.TaskDB.Save(new TaskListView { Id = Guid.NewGuid(), OwnerId = Global.Global.LoginUserId, RecordId = record.Id, Subject = form.ItemName, DueDate = ((DateTimePicker)detail).Value.ToUniversalTime() })
                    : server.OpportunityDB.Save(new OpportunityListView { Id = Guid.NewGuid(), OwnerId = Global.Global.LoginUserId, RecordId = record.Id, Name = form.ItemName, Amount = ((NumericUpDown)detail).Value });
                ShowItems(saved, form.Text, type);
            }
        }

        // Opens an e-mail (subject and text) to the record's address and sends it through the server, which keeps it in the
        // user's first mailbox; the new-item panel then lists the record's e-mails.
        private void NewEmail(PanelRecord record)
        {
            var text = new TextBox { Name = "txtMessage", Multiline = true, Height = 60 };
            using (var form = new ItemForm(LanguageService.GetString("1010", ItemName.Email) + " – " + record.Name, "Subject", "", "Message", text))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    ShowItems(ServerProvider.Server.AccountDB.SendEmail(record.Detail, form.ItemName, text.Text.Trim()), form.Text, ItemType.Email);
                }
            }
        }

        // Opens a calendar entry (subject and start, an hour long) about the record and saves it in the user's calendar.
        private void NewCalendarEntry(PanelRecord record)
        {
            DateTimePicker start = TimePicker("dtpStart");
            using (var form = new ItemForm(LanguageService.GetString("1010", LanguageService.GetString("1058")), "Subject", "", "Start", start))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    DateTime begin = start.Value.ToUniversalTime();
                    var entry = new CalendarEntry { Id = Guid.NewGuid(), OwnerUserId = Global.Global.LoginUserId, RecordId = record.Id, Subject = form.ItemName, Start = begin, End = begin.AddHours(1) };
                    ShowItems(ServerProvider.Server.CalendarDB.Save(entry), form.Text, ItemType.Event);
                }
            }
        }

        // Opens an invoice (number and amount) to the record's company (a contact's, or the record itself) and saves it.
        private void NewInvoice(PanelRecord record)
        {
            NumericUpDown amount = AmountBox();
            using (var form = new ItemForm(LanguageService.GetString("1010", ItemName.Invoice), "Number", "", "Amount", amount))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    var invoice = new Invoice { Id = Guid.NewGuid(), Number = form.ItemName, CompanyId = CompanyOf(record), Amount = amount.Value };
                    ShowItems(ServerProvider.Server.InvoiceDB.Save(invoice), form.Text, ItemType.SalesOrder);
                }
            }
        }

        // Opens a ticket about the record, or an email blast to it, by its subject, and saves it on the server.
        private void NewTicketOrBulkEmail(bool ticket, PanelRecord record)
        {
            using (var form = new ItemForm(LanguageService.GetString("1010", LanguageService.GetString(ticket ? "1280" : "1300")), "Subject", "", null, null))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                IClientImpl server = ServerProvider.Server;
                if (ticket)
                {
                    ShowItems(server.TicketDB.Save(new TicketListView { Id = Guid.NewGuid(), OwnerId = Global.Global.LoginUserId, RecordId = record.Id, Subject = form.ItemName }), form.Text, ItemType.Ticket);
                }
                else if (!server.BulkEmailDB.Send(form.ItemName, new[] { record.Id }))
                {
                    PELDEBEXMessageBox.Show(FindForm(), LanguageService.GetString("BusinessPanel.SaveRefused"), form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // A date and time an hour from now, for a due date or a start.
        private static DateTimePicker TimePicker(string name)
        {
            return new DateTimePicker
            {
                Name = name,
                Format = DateTimePickerFormat.Custom,
                CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern,
                Value = DateTime.Now.AddHours(1)
            };
        }

        private static NumericUpDown AmountBox()
        {
            return new NumericUpDown { Name = "numAmount", Maximum = 1000000000, DecimalPlaces = 2, ThousandsSeparator = true };
        }

        /// <summary>The company an invoice to the record names: a contact's company, or the record itself.</summary>
        internal static Guid CompanyOf(PanelRecord record)
        {
            return ServerProvider.Server.ContactDB.LoadAll().FirstOrDefault(contact => contact.Id == record.Id)?.CompanyId ?? record.Id;
        }

        // Opens a text message to the record, to the number of its conversation if it has one, and sends it through the
        // server, which keeps it in that conversation; the new-item panel then lists the conversations.
        private void SendSms(PanelRecord record)
        {
            IClientImpl server = ServerProvider.Server;
            string number = server.SMSDB.LoadAll().FirstOrDefault(conversation => conversation.CustomerName == record.Name)?.CustomerNumber ?? "";
            var message = new TextBox { Name = "txtMessage", Multiline = true, Height = 60 };
            using (var form = new ItemForm(LanguageService.GetString("1010", ItemName.SMSPlural) + " – " + record.Name, "Number", number, "Message", message))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    ShowItems(server.SMSDB.Send(record.Name, form.ItemName, message.Text.Trim()), form.Text, ItemType.SMS);
                }
            }
        }

        private void ShowItems(bool saved, string caption, ItemType type)
        {
            if (!saved)
            {
                PELDEBEXMessageBox.Show(FindForm(), LanguageService.GetString("BusinessPanel.SaveRefused"), caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Actions.PerformAction(Constants.MODULE_HISTORY_PANEL, Constants.ACTION_SHOWTAB, this, new NewItemTabPageArgs(false, type));
        }

        private void DeleteSelected()
        {
            PanelRecord record = SelectedRecord;
            if (record == null || PELDEBEXMessageBox.Show(FindForm(), string.Format(LanguageService.GetString("BusinessPanel.DeleteQuestion"), record.Name),
                    LanguageService.GetString("BusinessContact_SelectUnSelect", TypeName(_type)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            IClientImpl server = ServerProvider.Server;
            bool deleted;
            switch (_type)
            {
                case EntityType.Person:
                    deleted = server.ContactDB.Delete(record.Id);
                    break;
                case EntityType.Organization:
                    deleted = server.EntityDB.DeleteCompany(record.Id);
                    break;
                case EntityType.Category:
                    deleted = server.EntityDB.DeleteCategory(record.Id);
                    break;
                default:
                    deleted = server.EntityDB.DeleteProject(record.Id);
                    break;
            }
            if (!deleted)
            {
                PELDEBEXMessageBox.Show(FindForm(), LanguageService.GetString("BusinessPanel.DeleteRefused"), PluralName(_type), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            ShowType(_type, false);
        }

        private void ShowType(EntityType type, bool selectFirst)
        {
            bool changed = type != _type;
            _type = type;
            _tabs.SelectedIndex = Array.IndexOf(_kinds, type);
            _list.BeginUpdate();
            _list.Items.Clear();
            _list.Items.AddRange(LoadRecords(type).Cast<object>().ToArray());
            _list.EndUpdate();
            if (selectFirst && _list.Items.Count > 0)
            {
                _list.SelectedIndex = 0;
            }
            if (changed)
            {
                BusinessPanelChanged?.Invoke(this, new BusinessPanelChangedEventArgs(type));
            }
            RaiseSupportedEvent(Constants.EVENT_SYNCREMOTEVIEWOFBUSSINESSPANEL, this, new SelectedTabPageChangedArgs(type));
            RaiseSupportedEvent("Main.BusinessPanel.EventKeys.SelectedTabPageChanged", this, new SelectedTabPageChangedArgs(type));
            RaiseItemState();
        }

        private void RaiseItemState()
        {
            bool selected = SelectedRecord != null;
            var state = new Dictionary<ItemButtonType, bool>();
            foreach (ItemButtonType tag in Enum.GetValues(typeof(ItemButtonType)))
            {
                // activity items are kept for a record: their New buttons need one
                state[tag] = selected;
            }
            foreach (ItemButtonType tag in NewEntityButtons.Keys)
            {
                state[tag] = true;
            }
            foreach (ItemButtonType tag in DisabledButtons)
            {
                state[tag] = false;
            }
            // New Project, but Edit while categories are shown
            state[ItemButtonType.Category] = true;
            state[EditButtons[_type]] = selected;
            state[DeleteButtons[_type]] = selected;
            RaiseSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, this, new ItemStateChangedArgs(_type, true, state));
            var olderState = state.Keys.ToDictionary(tag => tag, tag => (selected || OlderNewButtons.ContainsKey(tag)) && !OlderDisabledButtons.Contains(tag));
            RaiseSupportedEvent("Main.BusinessPanel.EventKeys.ItemStateChanged", this, new ItemStateChangedArgs(_type, true, olderState));
        }

        private static IEnumerable<PanelRecord> LoadRecords(EntityType type)
        {
            IClientImpl server = ServerProvider.Server;
            if (server == null)
            {
                return Enumerable.Empty<PanelRecord>();
            }
            switch (type)
            {
                case EntityType.Person:
                    return server.ContactDB.LoadAll().Select(c => new PanelRecord(c.Id, (c.FirstName + " " + c.LastName).Trim(), c.Email ?? ""));
                case EntityType.Organization:
                    return server.EntityDB.LoadCompanies().Select(r => new PanelRecord(r.Id, r.Name, ""));
                case EntityType.Category:
                    return server.EntityDB.LoadCategories().Select(r => new PanelRecord(r.Id, r.Name, ""));
                default:
                    return server.EntityDB.LoadProjects().Select(r => new PanelRecord(r.Id, r.Name, ""));
            }
        }

        /// <summary>The four kinds the panel shows, from the entity types the main window's navigation uses for them.</summary>
        private static EntityType Normalize(EntityType type)
        {
            switch (type)
            {
                case EntityType.Organization:
                case EntityType.Employee:
                    return EntityType.Organization;
                case EntityType.Category:
                case EntityType.Account:
                    return EntityType.Category;
                case EntityType.Project:
                case EntityType.Sale:
                    return EntityType.Project;
                default:
                    return EntityType.Person;
            }
        }

        internal static string TypeName(EntityType type)
        {
            switch (type)
            {
                case EntityType.Organization:
                    return EntityName.Company;
                case EntityType.Category:
                    return EntityName.Category;
                case EntityType.Project:
                    return EntityName.Project;
                default:
                    return EntityName.Contact;
            }
        }

        private static string PluralName(EntityType type)
        {
            switch (type)
            {
                case EntityType.Organization:
                    return EntityName.CompanyPlural;
                case EntityType.Category:
                    return EntityName.CategoryPlural;
                case EntityType.Project:
                    return EntityName.ProjectPlural;
                default:
                    return EntityName.ContactPlural;
            }
        }
    }
}
