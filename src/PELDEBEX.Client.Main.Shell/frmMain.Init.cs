/*
 * Builds and wires the main shell window during startup, then completes startup once the window
 * has been fully painted. The constructor runs designer setup, reports a progress message, and
 * then calls InitControls, RegisterHandlers, InitEvents and LoadClient in that order. InitControls
 * does several things: it gives each ribbon button and navigation item an enum Tag, collects them
 * into m_itemButtons and m_navBarItems, fits the form to the screen's working area, restores the
 * saved layout, hands the content panel to NavModules, and opens the selected navigation link.
 * InitEvents points many controls at a few shared handlers, which can read the Tags set earlier.
 * The FullyPainted handler checks the window bounds, closes the startup form, and queues
 * background start-up work and an editor preload with BeginInvoke.
 */
namespace PELDEBEX.Client.Main.Shell
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Media;
    using System.ComponentModel;
    using System.Net.NetworkInformation;
    using System.Reflection;

    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraNavBar;

    using PELDEBEX.Client.Framework;
    using PELDEBEX.Client.Framework.Attributes;
    using PELDEBEX.Client.Framework.Main.Shell.Types;
    using PELDEBEX.Client.Framework.Main;
    using PELDEBEX.Client.Framework.Main.BusinessPanel;
    using PELDEBEX.Client.Framework.Phone;
    using PELDEBEX.Client.Framework.Phone.LineManager.EventArgs;

    using PELDEBEX.Client.Access.Event;
    using PELDEBEX.Client.Access.Proxy;
    using PELDEBEX.Client.Access.Cache;

    using PELDEBEX.Client.Language;
    using PELDEBEX.Client.Login.Service;


    using PELDEBEX.Library.FormLibrary;
    using PELDEBEX.ServerCluster.IM;

    public sealed partial class frmMain : BaseForm
    {
        #region Variable

        /// <summary>
        /// Designer-managed container for components that need disposal alongside the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers run before the constructor body, so this holds whatever
        /// ServerProvider.Server returns at the moment the form is constructed.
        /// </summary>
        private readonly IClientImpl m_server = ServerProvider.Server;

        private readonly Shared m_shared = Shared.Instance;

        #endregion

        #region Constructors

        /// <summary>
        /// The call order matters: InitEvents iterates m_itemButtons, and that list is only created
        /// and filled inside InitControls, so InitControls must run first.
        /// </summary>
        public frmMain()
        {
            this.InitializeComponent();

            // Reports a localized startup step through ModuleInfoCollection so startup progress
            // can advance before the heavier control setup begins.
            ModuleInfoCollection.OnModuleInitializing(this, LanguageService.GetString("Form.Main.Shell.Progress.Startup.39"));

            this.InitControls();

            this.RegisterHandlers();

            this.InitEvents();

            this.LoadClient();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Configures ribbon, navigation bar, window bounds, trial reminder, search box and
        /// language inside one SuspendLayout block. It then loads the saved layout, initializes
        /// licensing and icons, connects NavModules, and finally shows the module for the active
        /// navigation link.
        /// </summary>
        private void InitControls()
        {
            this.SuspendLayout();

            // The try/finally makes sure ResumeLayout runs even if a step below throws, so the
            // form is never left with layout suspended.
            try
            {

                #region Set Ribbon Control

                // Forces the ribbon to finish its initialization before its items are tagged,
                // enabled or hidden below.
                this.m_ribbonControl.ForceInitialize();

                // Sets the ribbon form icon.
                string iconPath = string.Format("{0}{1}Client.ico", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Path.DirectorySeparatorChar);
                // The icon is expected to sit beside the executing assembly; for example, an
                // assembly at \App\Shell.dll gives \App\Client.ico. If the file is missing, the
                // designer-assigned icon stays.
                if (File.Exists(iconPath))
                    this.Icon = new Icon(iconPath);

                ModuleInfoCollection.OnModuleInitializing(this, LanguageService.GetString("Form.Main.Shell.Progress.Startup.40"));

                #region Set Tag

                // Each button carries its ItemButtonType in Tag. All of these buttons share
                // itemButton_ItemClick (wired in InitEvents), so Tag is the per-button value that
                // handler receives through the item.
                this.m_barButtonItemNewCategory.Tag = ItemButtonType.Category;
                this.m_barButtonItemNewCompany.Tag = ItemButtonType.Company;
                this.m_barButtonItemNewContact.Tag = ItemButtonType.Contact;
                this.m_barButtonItemNewProject.Tag = ItemButtonType.Project;

                this.m_barButtonItemNewEmail.Tag = ItemButtonType.Email;
                this.m_barButtonItemNewTemplate.Tag = ItemButtonType.EmailTemplate;
                this.m_barButtonItemNewBulkEmail.Tag = ItemButtonType.BulkEmail;
                this.m_barButtonItemNewFax.Tag = ItemButtonType.Fax;
                this.m_barButtonItemNewRecording.Tag = ItemButtonType.Recording;
                this.m_barButtonItemNewPhoneCall.Tag = ItemButtonType.Phone;
                this.m_barButtonItemNewAppointment.Tag = ItemButtonType.Appointment;
                this.m_barButtonItemNewNote.Tag = ItemButtonType.Note;
                this.m_barButtonItemNewOpp.Tag = ItemButtonType.Opportunity;
                this.m_barButtonItemNewTask.Tag = ItemButtonType.Task;
                this.m_barButtonItemNewSkypeCall.Tag = ItemButtonType.SkypeCall;
                this.m_barButtonItemNewSkypeIM.Tag = ItemButtonType.SkypeIM;
                this.m_barButtonItemFacebook.Tag = ItemButtonType.FacebookIM;
                this.m_barButtonItemTwitter.Tag = ItemButtonType.TwitterIM;
                this.m_barButtonItemLinkedIn.Tag = ItemButtonType.LinkedInIM;
                this.m_barButtonItemGooglePlus.Tag = ItemButtonType.GooglePlusIM;

                this.m_barButtonItemShowWebsite.Tag = ItemButtonType.Website;
                this.m_barButtonItemShowMap.Tag = ItemButtonType.Map;
                this.m_barButtonItemEdit.Tag = ItemButtonType.Edit;
                this.m_barButtonItemDelete.Tag = ItemButtonType.Delete;

                #endregion

                #region Collect Item Buttons

                // Holds the same 24 buttons that were tagged above. InitEvents attaches the shared
                // click handler by looping over this list, so a new item button must be added here
                // as well as tagged.
                this.m_itemButtons = new List<BarButtonItem>();
                this.m_itemButtons.Add(this.m_barButtonItemNewCompany);
                this.m_itemButtons.Add(this.m_barButtonItemNewContact);
                this.m_itemButtons.Add(this.m_barButtonItemNewCategory);
                this.m_itemButtons.Add(this.m_barButtonItemNewProject);

                this.m_itemButtons.Add(this.m_barButtonItemNewEmail);
                this.m_itemButtons.Add(this.m_barButtonItemNewBulkEmail);
                this.m_itemButtons.Add(this.m_barButtonItemNewFax);
                this.m_itemButtons.Add(this.m_barButtonItemNewPhoneCall);
                this.m_itemButtons.Add(this.m_barButtonItemNewRecording);
                this.m_itemButtons.Add(this.m_barButtonItemNewAppointment);
                this.m_itemButtons.Add(this.m_barButtonItemNewNote);
                this.m_itemButtons.Add(this.m_barButtonItemNewOpp);
                this.m_itemButtons.Add(this.m_barButtonItemNewTask);
                this.m_itemButtons.Add(this.m_barButtonItemNewTemplate);
                this.m_itemButtons.Add(this.m_barButtonItemNewSkypeCall);
                this.m_itemButtons.Add(this.m_barButtonItemNewSkypeIM);
                this.m_itemButtons.Add(this.m_barButtonItemFacebook);
                this.m_itemButtons.Add(this.m_barButtonItemTwitter);
                this.m_itemButtons.Add(this.m_barButtonItemLinkedIn);
                this.m_itemButtons.Add(this.m_barButtonItemGooglePlus);

                this.m_itemButtons.Add(this.m_barButtonItemShowWebsite);
                this.m_itemButtons.Add(this.m_barButtonItemShowMap);

                this.m_itemButtons.Add(this.m_barButtonItemEdit);
                this.m_itemButtons.Add(this.m_barButtonItemDelete);

                #endregion

                // Edit, Delete, Bulk Email, Template, Show Website and New Opportunity start
                // disabled; nothing in this method enables them again.
                this.m_barButtonItemEdit.Enabled = false;
                this.m_barButtonItemDelete.Enabled = false;

                this.m_barButtonItemNewBulkEmail.Enabled = false;
                this.m_barButtonItemNewTemplate.Enabled = false;

                this.m_barButtonItemShowWebsite.Enabled = false;

                this.m_barButtonItemNewOpp.Enabled = false;
                #endregion

                #region Set Navigation Bar

                #region Set Tag

                // Navigation items are tagged with NavBarItemType in the same way, since they all
                // share navBarItems_LinkClicked.
                this.m_navBarItemDashboard.Tag = NavBarItemType.Dashboard;
                this.m_navBarItemMergedView.Tag = NavBarItemType.MergedView;
                this.m_navBarItemContact.Tag = NavBarItemType.Contact;
                this.m_navBarItemCompany.Tag = NavBarItemType.Company;
                this.m_navBarItemCategory.Tag = NavBarItemType.Category;
                this.m_navBarItemProject.Tag = NavBarItemType.Project;
                this.m_navBarItemEmail.Tag = NavBarItemType.Email;
                this.m_navBarItemCalendar.Tag = NavBarItemType.Calendar;
                this.m_navBarItemNote.Tag = NavBarItemType.Note;
                this.m_navBarItemPhone.Tag = NavBarItemType.Phone;
                this.m_navBarItemRecording.Tag = NavBarItemType.Recording;
                this.m_navBarItemFax.Tag = NavBarItemType.Fax;
                this.m_navBarItemMap.Tag = NavBarItemType.Map;
                this.m_navBarItemScanDocument.Tag = NavBarItemType.ScanDocument; ;
                this.m_navBarItemSearch.Tag = NavBarItemType.Search;
                this.m_navBarItemReporting.Tag = NavBarItemType.Reporting;
                this.m_navBarItemScanBusinessCard.Tag = NavBarItemType.ScanBusinessCard;
                this.m_navBarItemMyDepot.Tag = NavBarItemType.MyDepot;
                this.m_navBarItemMyComputer.Tag = NavBarItemType.MyComputer;
                this.m_navBarItemTask.Tag = NavBarItemType.Task;
                this.m_navBarItemEventLog.Tag = NavBarItemType.EventLog;
                this.m_navBarItemBulkEmail.Tag = NavBarItemType.BulkEmail;
                this.m_navBarItemOpp.Tag = NavBarItemType.Opportunity;
                this.m_navBarItemSales.Tag = NavBarItemType.Sales;
                #endregion

                #region Collect Navigation Bar Items

                //:IMPORTANT: The order should be the same as the navBarGroup items.
                this.m_navBarItems = new List<NavBarItem>();
                this.m_navBarItems.Add(this.m_navBarItemDashboard);
                this.m_navBarItems.Add(this.m_navBarItemMergedView);
                this.m_navBarItems.Add(this.m_navBarItemContact);
                this.m_navBarItems.Add(this.m_navBarItemCompany);
                this.m_navBarItems.Add(this.m_navBarItemCategory);
                this.m_navBarItems.Add(this.m_navBarItemProject);
                this.m_navBarItems.Add(this.m_navBarItemEmail);
                this.m_navBarItems.Add(this.m_navBarItemCalendar);
                this.m_navBarItems.Add(this.m_navBarItemNote);
                this.m_navBarItems.Add(this.m_navBarItemTask);
                this.m_navBarItems.Add(this.m_navBarItemPhone);
                this.m_navBarItems.Add(this.m_navBarItemRecording);
                this.m_navBarItems.Add(this.m_navBarItemFax);
                this.m_navBarItems.Add(this.m_navBarItemMap);
                this.m_navBarItems.Add(this.m_navBarItemScanDocument);
                this.m_navBarItems.Add(this.m_navBarItemSearch);
                this.m_navBarItems.Add(this.m_navBarItemScanBusinessCard);
                this.m_navBarItems.Add(this.m_navBarItemMyDepot);
                this.m_navBarItems.Add(this.m_navBarItemMyComputer);
                this.m_navBarItems.Add(this.m_navBarItemBulkEmail);
                this.m_navBarItems.Add(this.m_navBarItemEventLog);
                this.m_navBarItems.Add(this.m_navBarItemOpp);
                this.m_navBarItems.Add(this.m_navBarItemSales);
                #endregion

                // Each group selects first link.
                foreach (NavBarGroup group in this.m_navBarControl.Groups)
                {
                    // Groups without links are skipped because ItemLinks[0] would throw on an
                    // empty collection.
                    if (group.ItemLinks.Count > 0)
                        group.SelectedLink = group.ItemLinks[0];
                }

                // Instantiate the merged view.
                this.m_modMergedView = ModuleInfoCollection.InstanceOf()["Main.Shell.Modules.ctrlMergedView"].CreateModule(true);
                #endregion

                #region Set Startup Form
                // GetWorkingArea returns the working area (excluding the taskbar) of the screen
                // that contains this form. Manual start position is required, or Windows would
                // ignore the Location assigned here.
                Rectangle defaultMonitor = Screen.GetWorkingArea(this);
                this.StartPosition = FormStartPosition.Manual;
                this.Location = defaultMonitor.Location;
                this.Size = defaultMonitor.Size;

                // normalize the form state
                this.WindowState = FormWindowState.Normal;
                #endregion

                #region Set Reminder
                //Start the reminder timer for unregister user if the software is evaluation.
                if (Global.Global.ClientUserLicense.IsTrial)
                {
                    // The interval is in milliseconds: minutes × 60000 gives one notification
                    // period, and multiplying by 5 makes five of them. For example,
                    // MinutesToNotify = 10 gives 10 × 60000 × 5 = 3,000,000 ms, which is 50
                    // minutes. The timer only starts for trial licenses.
                    this.m_timerReminder.Interval = (Login.Startup.TrialNotification.Instance.MinutesToNotify * 60000) * 5;
                    this.m_timerReminder.Start();
                }
                #endregion

                #region Instantiate Search Text Edit

                // Replaces the search editor's buttons with a single glyph button showing the
                // search icon and no caption. Its click is handled by
                // m_searchTextEdit_ButtonClick, wired in InitEvents.
                SerializableAppearanceObject sao = new SerializableAppearanceObject();
                this.m_repositoryItemSearchText.Buttons.Clear();
                this.m_repositoryItemSearchText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                                                                     "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.Default,
                                                                     PELDEBEX.Client.Icon.ControlIconList.ImageList.Images[PELDEBEX.Client.Icon.ControlIconList.Search],
                                                                     new DevExpress.Utils.KeyShortcut(Keys.None),
                                                                     sao, "", null, null, true) });

                #endregion

                #region collaboration enabled ?
                // The collaboration ribbon group is hidden whenever Skype collaboration is not
                // enabled in configuration.
                if (Config.Collaboration.instanceOf().getEnable(IMAccountType.Skype) == false)
                    this.m_ribbonPageGroupCollaboration.Visible = false;
                #endregion

                #region hide sync status bar
                // Chained assignment sets both the sync progress bar and its cancel button to
                // Never.
                this.m_barEditItemSyncProgress.Visibility = this.m_barButtonItemSyncCancel.Visibility =
                    BarItemVisibility.Never;
                #endregion

                // Runs last inside the block so that localized captions are applied after all item
                // settings above.
                this.ChangeUILanguage();

            }
            finally
            {
                // Passing false resumes layout without forcing an immediate layout pass; the
                // layout load that follows may still change the bounds.
                this.ResumeLayout(false);
            }

            //Must load Layout before loading module
            //Load the UI size and location from the last saved event
            Config.Layout.InstanceOf().LoadLayout("Client", "Main", this);

            // A second suspended block keeps the license and icon changes from each triggering its
            // own re-layout.
            this.SuspendLayout();

            try
            {
                this.InitLicense();
                this.InitIcons();
            }
            finally
            {
                this.ResumeLayout(false);
            }

            // loading control set..
            NavModules.SetForm(this, this.m_panelControlContent);
            // NavModules is given this form and the content panel before any module is shown, and
            // LoadedControl notifies NavModules_LoadedControl whenever NavModules reports a loaded
            // control.
            NavModules.LoadedControl += new LoadedControlDelegate(this.NavModules_LoadedControl);



            //Set selected navigation button, if no previous associated layout was set.
            //Set first item.
            if (Config.Layout.InstanceOf().Exists() == false)
            {
                // With no saved layout, the Contact group is expanded and its first link selected.
                // This assumes the group contains at least one link, because ItemLinks[0] throws
                // on an empty group.
                this.m_navBarGroupContact.Expanded = true;
                this.m_navBarGroupContact.SelectedLink = this.m_navBarGroupContact.ItemLinks[0];
            }

            // Initializes the shared calendars.
            this.InitSharedCalendars();

            //Display it on the form.
            if (this.m_navBarControl.ActiveGroup != null && this.m_navBarControl.ActiveGroup.SelectedLink != null)
                this.navBarItems_LinkClicked(this.m_navBarControl.ActiveGroup.SelectedLink.Item, null);
        }


        #region Init Events

        /// <summary>
        /// Subscribes form, timer, ribbon, search, navigation and language handlers. Most ribbon
        /// commands share menu_ItemClick, all item buttons share itemButton_ItemClick, and all
        /// navigation items share navBarItems_LinkClicked.
        /// </summary>
        private void InitEvents()
        {
            #region Form

            // FullyPainted drives the final startup steps in frmMain_FullyPainted, after the
            // window has been drawn.
            this.FullyPainted += new System.EventHandler(this.frmMain_FullyPainted);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);

            #endregion

            #region Timer

            this.m_timerDate.Tick += new System.EventHandler(this.m_timerDate_Tick);
            // m_timerReminder only ticks if InitControls started it, which happens for trial
            // licenses only.
            this.m_timerReminder.Tick += new System.EventHandler(this.m_timerReminder_Tick);

            #endregion

            #region Ribbon Menus

            this.m_barButtonItemPreferences.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemExit.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemPhone.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemAbout.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);

            // Depends on m_itemButtons having been built by InitControls; every button in that
            // list gets the same click handler.
            for (int i = 0; i < this.m_itemButtons.Count; i++)
            {
                this.m_itemButtons[i].ItemClick += new ItemClickEventHandler(this.itemButton_ItemClick);
            }

            this.m_barButtonItemImportExport.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemBackground.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemConsole.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemClipboard.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemProfile.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemBandwidth.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemGettingStarted.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemSyncOutlook.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemSyncOffline.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemSearchOptions.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemSearchAdvanced.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemAddGadgets.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            // This button is subscribed through DownChanged instead of ItemClick, so
            // menu_ItemClick runs each time its pressed state toggles.
            this.m_barButtonItemEditGadgets.DownChanged += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemSyncLog.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemSyncCancel.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemPostureDoc.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);
            this.m_barButtonItemHelp.ItemClick += new ItemClickEventHandler(this.menu_ItemClick);

            #endregion

            #region Search Text

            // These handlers are attached to the repository item, so they apply to every editor
            // created from it.
            this.m_repositoryItemSearchText.KeyDown += new KeyEventHandler(this.m_searchTextEdit_KeyDown);
            this.m_repositoryItemSearchText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_searchTextEdit_ButtonClick);
            #endregion

            #region Navigation Bar

            // Each navigation item gets the same handler, including Reporting, which is tagged but
            // not in m_navBarItems.
            this.m_navBarItemDashboard.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemMergedView.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemContact.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemCompany.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemCategory.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemProject.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemEmail.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemCalendar.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemNote.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemPhone.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemRecording.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemFax.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemMap.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemScanBusinessCard.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemScanDocument.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemSearch.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemReporting.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemMyDepot.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemMyComputer.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemTask.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemEventLog.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemBulkEmail.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemOpp.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            this.m_navBarItemSales.LinkClicked += new NavBarLinkEventHandler(this.navBarItems_LinkClicked);
            // Switching groups is reported separately from link clicks through
            // m_navBarControl_ActiveGroupChanged.
            this.m_navBarControl.ActiveGroupChanged += new NavBarGroupEventHandler(this.m_navBarControl_ActiveGroupChanged);

            #endregion

            #region Language changed
            // This is a static event, so it holds a reference to this form for as long as the
            // handler stays attached.
            LanguageService.OnLanguageChanged += new LanguageChangedDlg(LanguageService_OnLanguageChanged);
            #endregion
        }

        #endregion

        
        #region private void PreloadEditor()

        /// <summary>
        /// Opens and closes a SimpleEditorForm once during startup. The work is posted with
        /// BeginInvoke, so it runs on the UI thread after the current message has been handled.
        /// </summary>
        private void PreloadEditor()
        {
            BeginInvoke(new ThreadStart(() =>
                {
                    using (Library.Editor.SimpleEditorForm form = new Library.Editor.SimpleEditorForm())
                    {
                        // A negative X coordinate places the form to the left of the primary
                        // screen's origin. Manual start position is set so Windows keeps that
                        // location.
                        form.Location = new Point(-2560, 0);
                        form.WindowState = FormWindowState.Normal;
                        form.StartPosition = FormStartPosition.Manual;

                        // Show followed immediately by Close; the using block then disposes the
                        // form.
                        form.Show();
                        form.Close();
                    }
                }));
        }

        #endregion 

        #region Event Handler

        /// <summary>
        /// Final startup step, run once the window has been fully painted. It publishes the current
        /// line status, sets the sync menu, repairs invalid bounds, starts alerts and background
        /// work, preloads the editor, closes the startup form, and shows the welcome screen and the
        /// backup-license warning when they apply.
        /// </summary>
        private void frmMain_FullyPainted(object sender, EventArgs e)
        {
            // Pushes the current line enabled/connected state and account through OnLineStatus
            // using the line-status event key, so the UI reflects the phone line without waiting
            // for a change event.
            OnLineStatus("Phone.LineManager.EventKeys.LineStatusChanged", this, new LineStatusArgs(Global.Global.IfLineEnabled, Global.Global.IfLineConnected, Global.Global.LineAccount));

            this.SetSyncMenu(Global.Global.OutlookSyncAccount);

            //Check form bounds before show it on the desktop
            if (this.Location.X < 0 || this.Location.Y < 0 || this.Width <= 0 || this.Height <= 0)
            {
                // Repairs bounds left invalid by the restored layout. For example, a saved
                // Location of (-1200, 40) fails the X < 0 test, so the form moves to (0, 0) and
                // takes the primary screen's working-area size.
                this.Location = new Point(0, 0);
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            }

            //initialize the alerts
            PELDEBEX.Library.FormLibrary.Alert.Init();

            //initiate alert schedullers
            BeginInvoke(new ThreadStart(() =>
            {
                // Queued with BeginInvoke, so it runs after this handler returns.
                // IsFinishedLoading is set before the background manager starts, queued client
                // messages are checked, and the email capture module is created.
                Global.Global.IsFinishedLoading = true;
                Actions.PerformAction(
                    "Background.Modules.BackgroundManager",
                    "Background.SupportedKeys.Start", this, null);
                ClientEvent.Instance.CheckQueuedMessages();

                ModuleInfoCollection.InstanceOf()["Email.Capture.Modules.EmailCaptureClient"].CreateModule(true);
            }));

            // Posted after the lambda above, so the editor preload runs after the background
            // startup work.
            this.PreloadEditor();

            // The global reference is cleared after the startup form is closed.
            Login.Startup.Login.CloseFrmStartup();
            Global.Global.FrmStartup = null;

            // The welcome screen is shown unless configuration says to hide it on startup.
            if (Config.Welcome.InstanceOf().IfHideOnStartup == false)
                this.ShowWelcome();
            // The warning appears only for administrators with a partial backup license.
            if (Global.Global.IsAdministrator &&
                Global.Global.ClientUserLicense.IsPartialBackupLicense)
            {
                // The localized message is a format string, and the MissingBackupLicense value is
                // inserted into it.
                string message = string.Format(
                    LanguageService.GetString("Form.Main.Shell.frmMain.BackupLicenseWarning.Message"),
                    Global.Global.ClientUserLicense.MissingBackupLicense);
                string caption = LanguageService.GetString("Form.Main.Shell.frmMain.BackupLicenseWarning.Caption");
                PELDEBEXMessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion
        #endregion
    }
}
