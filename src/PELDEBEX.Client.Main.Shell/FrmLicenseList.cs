/*
 * Shows a fixed-size dialog with the client's license details and a grid of licensed features. The
 * constructor first reads whether the user may change system settings. It then builds the designer
 * controls, fills the grid and labels, and subscribes to language changes. With that access, grid
 * rows come from a license file fetched from the current connection's server, each with its own
 * license count. Without it, rows come from the cached client license, each with quantity 1. A
 * fixed set of feature types is left out in both cases. Captions are reapplied when the language
 * changes, and the subscription is dropped on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Inventory;
using PELDEBEX.Client.Access.Cache.Shared;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Service;
using PELDEBEX.Client.Main.Shell.Properties;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Login;
using PELDEBEX.Utils.Common;
using Format = PELDEBEX.Utils.Common.Format;

namespace PELDEBEX.Client.Main.Shell
{
    public class FrmLicenseList : Form
    {
        /// <summary>
        /// Read once in the constructor; decides which source fills the feature grid.
        /// </summary>
        private readonly bool _SystemSecurityAccess;
        private IContainer components;
        private GroupControl gbServerList;
        protected DevExpress.XtraGrid.GridControl m_grdMain;
        protected DevExpress.XtraGrid.Views.Grid.GridView m_grvMain;
        protected DevExpress.XtraGrid.Columns.GridColumn m_colName;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit m_repName;
        private DevExpress.XtraGrid.Columns.GridColumn m_colType;
        private GroupControl gbGeneral;
        private Label lblExpireDate;
        private Label lblOnlineMode;
        private Label lblModeOnline;
        private Label lblLimitedTime;
        private Label lblAmountUsers;
        private Label lblAmountUser;
        private Label lblSerialNumber;
        private Label lblKeyCode;
        private Label lblServer;
        private Label lblNetwork;
        private Label lblProductName;
        private Label lblOrganization;
        private SimpleButton btnClose;
        private TableLayoutPanel tableLayoutPanel1;

        public FrmLicenseList()
        {
            _SystemSecurityAccess = PermissionDB.AllowSystemConfig();
            
            // Must run before InitForm, because InitData and RegistLanguage write to controls
            // created here.
            InitializeComponent();
            InitForm();
            RegisterEvents();
        }

        /// <summary>
        /// Data and captions are set while layout is suspended, so the form lays out once after all
        /// texts are known.
        /// </summary>
        private void InitForm()
        {
            SuspendLayout();
            Icon = Resources.client1;
            Text = LanguageService.GetString(LanguageDb.GlobalCore.Product);
            InitData();
            RegistLanguage();
            ResumeLayout();
            PerformLayout();
        }

        private void RegisterEvents()
        {
            LanguageService.LanguageChanged += LanguageService_LanguageChanged;
        }

        private void InitData()
        {
            // Never changes, so in the cached-license branch every row shows quantity 1; that list
            // holds only feature types, not counts.
            var number = 1;
            var clientUserLicense = Global.Global.ClientUserLicense;
            IList<StockItem> list = new List<StockItem>();

            // Types hidden from the grid in both branches; a license holding Client, EInvoice and
            // one other feature lists only that other feature.
            IList<ClientFeatureType> outList = new List<ClientFeatureType>();
            outList.Add(ClientFeatureType.Client);
            outList.Add(ClientFeatureType.PORTAL);
            outList.Add(ClientFeatureType.CertSignTool);
            outList.Add(ClientFeatureType.EasyPhone);
            outList.Add(ClientFeatureType.EInvoice);
            outList.Add(ClientFeatureType.VietnameseAutocomplete);
            outList.Add(ClientFeatureType.WebSocketAddOn);
            outList.Add(ClientFeatureType.FnetSignPlugin);

            if (_SystemSecurityAccess)
            {
                // GetLicense Server User
                var url = Global.Global.CurrentConnection.ConnectionBaseUrl + ServerAPI.Login.LICENSE_GET_LICENSE_FILE_USER;
                // Activator.GetObject returns a remoting proxy for the URL, so GetLicenseFileItem
                // runs on the server; nothing here catches its failure, so an error leaves the
                // constructor.
                var userLiense = (IUserLicense)Activator.GetObject(typeof(IUserLicense), url);
                var licenseFile = userLiense.GetLicenseFileItem();

                foreach (var clientFeature in licenseFile.ClientFeatures)
                {
                    if (!outList.Any(e => e == clientFeature.Type))
                    {
                        var row = new StockItem(Format.GetDescription(clientFeature.Type), clientFeature.LicenseCount);
                        list.Add(row);
                    }
                }
            }
            else if (clientUserLicense != null) {
                foreach (var item in clientUserLicense.ClientFeatureTypes)
                {
                    if (!outList.Any(e => e == item))
                    {
                        var row = new StockItem(Format.GetDescription(item), number);
                        list.Add(row);
                    }
                }
            }

            var bindingSource = new BindingSource { DataSource = list };
            // The columns built in InitializeComponent read the fields Name and Quantity from each
            // row.
            m_grdMain.DataSource = bindingSource;

            // Info
            if (Global.Global.ClientUserLicense == null)
            {
                // With no cached license, the data labels are cleared and the method stops; the
                // grid has already been bound above.
                lblOrganization.Text = string.Empty;
                lblProductName.Text = string.Empty;
                lblSerialNumber.Text = string.Empty;
                lblOnlineMode.Text = string.Empty;
                lblAmountUsers.Text = string.Empty;
                lblLimitedTime.Text = string.Empty;
                return;
            }

            lblOrganization.Text = clientUserLicense.Organization;
            lblProductName.Text = clientUserLicense.ProductName;
            lblSerialNumber.Text = clientUserLicense.SerialNumber;
            // This text is set only here, so a later language change does not refresh it;
            // RegistLanguage touches only captions.
            lblOnlineMode.Text = LanguageService.GetString(clientUserLicense.IsOffline ? LanguageDb.GlobalCore.OfflineMode : LanguageDb.GlobalCore.OnlineMode);
            lblAmountUsers.Text = clientUserLicense.UserUpperLimit.ToString();
            // An expiry on or after the last representable day is treated as no expiry and shown
            // with the endless text instead of a date.
            if (clientUserLicense.ExpiryDate >= DateTime.MaxValue.Date)
            {
                lblLimitedTime.Text = LanguageService.GetString(LanguageDb.GlobalCore.Endless);
            }
            else
            {
                lblLimitedTime.Text = clientUserLicense.ExpiryDate.ToShortDateString();
            }
        }

        private void LanguageService_LanguageChanged(object sender, string language)
        {
            // The event may be raised on another thread; BeginInvoke queues the caption update on
            // the UI thread without blocking the raiser.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RegistLanguage));
                return;
            }

            RegistLanguage();
        }

        /// <summary>
        /// Replaces the designer's placeholder captions; called at startup and again on every
        /// language change.
        /// </summary>
        private void RegistLanguage()
        {
            lblServer.Text = LanguageService.GetString(LanguageDb.GlobalCore.LicenseServer) + ":";
            lblNetwork.Text = LanguageService.GetString(LanguageDb.GlobalCore.Network) + ":";
            lblKeyCode.Text = LanguageService.GetString(LanguageDb.GlobalCore.KeyCode) + ":";
            lblModeOnline.Text = LanguageService.GetString(LanguageDb.GlobalCore.ModeOnlineOffline) + ":";
            lblAmountUser.Text = LanguageService.GetString(LanguageDb.GlobalCore.AccountAmount) + ":";
            lblExpireDate.Text = LanguageService.GetString(LanguageDb.GlobalCore.ExpirationDate) + ":";
            gbGeneral.Text = LanguageService.GetString(LanguageDb.GlobalCore.List) + LanguageService.GetString(LanguageDb.GlobalCore.Product);
            gbServerList.Text = LanguageService.GetString(LanguageDb.GlobalCore.LicenseInformation);

            // Grid Header
            m_colName.Caption = LanguageService.GetString(LanguageDb.GlobalCore.Product);
            m_colType.Caption = LanguageService.GetString(LanguageDb.GlobalCore.LicenseNumber);

            // Button
            btnClose.Text = LanguageService.GetString(LanguageDb.GlobalCore.Close);
        }
        protected override void Dispose(bool disposing)
        {
            // Runs whether or not disposing is true, so the language service stops calling into
            // this form once it is torn down.
            LanguageService.LanguageChanged -= LanguageService_LanguageChanged;
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: min and max size are equal, so the dialog cannot be resized. The close
        /// button returns Cancel, which closes the dialog when it is shown modally. The texts set
        /// here are placeholders that RegistLanguage and InitData replace.
        /// </summary>
        private void InitializeComponent()
        {
            gbServerList = new DevExpress.XtraEditors.GroupControl();
            m_grdMain = new DevExpress.XtraGrid.GridControl();
            m_grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            m_colName = new DevExpress.XtraGrid.Columns.GridColumn();
            m_repName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            m_colType = new DevExpress.XtraGrid.Columns.GridColumn();
            gbGeneral = new DevExpress.XtraEditors.GroupControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblExpireDate = new Label();
            lblModeOnline = new Label();
            lblAmountUser = new Label();
            lblProductName = new Label();
            lblKeyCode = new Label();
            lblOnlineMode = new Label();
            lblAmountUsers = new Label();
            lblOrganization = new Label();
            lblSerialNumber = new Label();
            lblLimitedTime = new Label();
            lblNetwork = new Label();
            lblServer = new Label();
            btnClose = new SimpleButton();
            ((ISupportInitialize)gbServerList).BeginInit();
            gbServerList.SuspendLayout();
            ((ISupportInitialize)m_grdMain).BeginInit();
            ((ISupportInitialize)m_grvMain).BeginInit();
            ((ISupportInitialize)m_repName).BeginInit();
            ((ISupportInitialize)gbGeneral).BeginInit();
            gbGeneral.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            gbServerList.Appearance.ForeColor = SystemColors.ControlText;
            gbServerList.Appearance.Options.UseForeColor = true;
            gbServerList.Controls.Add(m_grdMain);
            gbServerList.Location = new System.Drawing.Point(12, 199);
            gbServerList.Name = "gbServerList";
            gbServerList.Size = new System.Drawing.Size(400, 175);
            gbServerList.TabIndex = 3;
            gbServerList.Text = "Danh sách (Sản phẩm)";
            m_grdMain.Dock = DockStyle.Fill;
            m_grdMain.Location = new System.Drawing.Point(2, 20);
            m_grdMain.MainView = m_grvMain;
            m_grdMain.Name = "m_grdMain";
            m_grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { m_repName });
            m_grdMain.Size = new System.Drawing.Size(396, 153);
            m_grdMain.TabIndex = 3;
            m_grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { m_grvMain });
            m_grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { m_colName, m_colType });
            m_grvMain.GridControl = m_grdMain;
            m_grvMain.Name = "m_grvMain";
            m_grvMain.OptionsCustomization.AllowColumnMoving = (false);
            m_grvMain.OptionsCustomization.AllowFilter = (false);
            m_grvMain.OptionsCustomization.AllowGroup = (false);
            m_grvMain.OptionsCustomization.AllowQuickHideColumns = (false);
            m_grvMain.OptionsDetail.AllowZoomDetail = (false);
            m_grvMain.OptionsDetail.EnableMasterViewMode = (false);
            m_grvMain.OptionsDetail.ShowDetailTabs = (false);
            m_grvMain.OptionsDetail.SmartDetailExpand = (false);
            m_grvMain.OptionsFilter.AllowColumnMRUFilterList = (false);
            m_grvMain.OptionsFilter.AllowFilterEditor = (false);
            m_grvMain.OptionsFilter.AllowFilterIncrementalSearch = (false);
            m_grvMain.OptionsFilter.AllowMRUFilterList = (false);
            m_grvMain.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = (false);
            m_grvMain.OptionsFind.AllowFindPanel = (false);
            m_grvMain.OptionsMenu.EnableColumnMenu = (false);
            m_grvMain.OptionsMenu.EnableFooterMenu = (false);
            m_grvMain.OptionsMenu.EnableGroupPanelMenu = (false);
            m_grvMain.OptionsSelection.MultiSelect = (true);
            m_grvMain.OptionsView.ShowDetailButtons = (false);
            m_grvMain.OptionsView.ShowGroupExpandCollapseButtons = (false);
            m_grvMain.OptionsView.ShowGroupPanel = (false);
            m_colName.Caption = "Name";
            m_colName.ColumnEdit = m_repName;
            m_colName.FieldName = "Name";
            m_colName.Name = "m_colName";
            m_colName.OptionsColumn.AllowEdit = false;
            m_colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            m_colName.Visible = true;
            m_colName.VisibleIndex = 0;
            m_colName.Width = 364;
            m_repName.AutoHeight = false;
            m_repName.MaxLength = 250;
            m_repName.Name = "m_repName";
            m_colType.Caption = "Số lượng";
            m_colType.FieldName = "Quantity";
            m_colType.Name = "m_colType";
            m_colType.OptionsColumn.AllowEdit = false;
            m_colType.Visible = true;
            m_colType.VisibleIndex = 1;
            gbGeneral.Controls.Add(tableLayoutPanel1);
            gbGeneral.Location = new System.Drawing.Point(12, 12);
            gbGeneral.Name = "gbGeneral";
            gbGeneral.Size = new System.Drawing.Size(400, 176);
            gbGeneral.TabIndex = (2);
            gbGeneral.Text = "Thông tin License";
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(lblExpireDate, 0, 5);
            tableLayoutPanel1.Controls.Add(lblModeOnline, 0, 3);
            tableLayoutPanel1.Controls.Add(lblAmountUser, 0, 4);
            tableLayoutPanel1.Controls.Add(lblProductName, 1, 1);
            tableLayoutPanel1.Controls.Add(lblKeyCode, 0, 2);
            tableLayoutPanel1.Controls.Add(lblOnlineMode, 1, 3);
            tableLayoutPanel1.Controls.Add(lblAmountUsers, 1, 4);
            tableLayoutPanel1.Controls.Add(lblOrganization, 1, 0);
            tableLayoutPanel1.Controls.Add(lblSerialNumber, 1, 2);
            tableLayoutPanel1.Controls.Add(lblLimitedTime, 1, 5);
            tableLayoutPanel1.Controls.Add(lblNetwork, 0, 1);
            tableLayoutPanel1.Controls.Add(lblServer, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 20);
            tableLayoutPanel1.Margin = new Padding(10);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            tableLayoutPanel1.Size = new System.Drawing.Size(396, 154);
            tableLayoutPanel1.TabIndex = (11);
            lblExpireDate.AutoSize = true;
            lblExpireDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblExpireDate.ForeColor = SystemColors.ControlText;
            lblExpireDate.Location = new System.Drawing.Point(3, 125);
            lblExpireDate.Name = "lblExpireDate";
            lblExpireDate.Padding = new Padding(15, 3, 0, 0);
            lblExpireDate.Size = new System.Drawing.Size(88, 16);
            lblExpireDate.TabIndex = (10);
            lblExpireDate.Text = "Thời hạn:";
            lblModeOnline.AutoSize = true;
            lblModeOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblModeOnline.ForeColor = SystemColors.ControlText;
            lblModeOnline.Location = new System.Drawing.Point(3, 75);
            lblModeOnline.Name = "lblModeOnline";
            lblModeOnline.Padding = new Padding(15, 3, 0, 0);
            lblModeOnline.Size = new System.Drawing.Size(70, 16);
            lblModeOnline.TabIndex = (6);
            lblModeOnline.Text = "Online/Offline:";
            lblAmountUser.AutoSize = true;
            lblAmountUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAmountUser.ForeColor = SystemColors.ControlText;
            lblAmountUser.Location = new System.Drawing.Point(3, 100);
            lblAmountUser.Name = "lblAmountUser";
            lblAmountUser.Padding = new Padding(15, 3, 0, 0);
            lblAmountUser.Size = new System.Drawing.Size(86, 16);
            lblAmountUser.TabIndex = (8);
            lblAmountUser.Text = "Số lượng user:";
            lblProductName.AutoSize = true;
            lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProductName.ForeColor = SystemColors.ControlText;
            lblProductName.Location = new System.Drawing.Point(111, 25);
            lblProductName.Name = "lblProductName";
            lblProductName.Padding = new Padding(15, 3, 0, 0);
            lblProductName.Size = new System.Drawing.Size(56, 16);
            lblProductName.TabIndex = (3);
            lblProductName.Text = "Mã sản phẩm:";
            lblKeyCode.AutoSize = true;
            lblKeyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblKeyCode.ForeColor = SystemColors.ControlText;
            lblKeyCode.Location = new System.Drawing.Point(3, 50);
            lblKeyCode.Name = "lblKeyCode";
            lblKeyCode.Padding = new Padding(15, 3, 0, 0);
            lblKeyCode.Size = new System.Drawing.Size(92, 16);
            lblKeyCode.TabIndex = (4);
            lblKeyCode.Text = "Keycode:";
            lblOnlineMode.AutoSize = true;
            lblOnlineMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOnlineMode.ForeColor = SystemColors.ControlText;
            lblOnlineMode.Location = new System.Drawing.Point(111, 75);
            lblOnlineMode.Name = "lblOnlineMode";
            lblOnlineMode.Padding = new Padding(15, 3, 0, 0);
            lblOnlineMode.Size = new System.Drawing.Size(34, 16);
            lblOnlineMode.TabIndex = (7);
            lblOnlineMode.Text = "Server App";
            lblAmountUsers.AutoSize = true;
            lblAmountUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAmountUsers.ForeColor = SystemColors.ControlText;
            lblAmountUsers.Location = new System.Drawing.Point(111, 100);
            lblAmountUsers.Name = "lblAmountUsers";
            lblAmountUsers.Padding = new Padding(15, 3, 0, 0);
            lblAmountUsers.Size = new System.Drawing.Size(28, 16);
            lblAmountUsers.TabIndex = (9);
            lblAmountUsers.Text = "0/0";
            lblOrganization.AutoSize = true;
            lblOrganization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOrganization.ForeColor = SystemColors.ControlText;
            lblOrganization.Location = new System.Drawing.Point(111, 0);
            lblOrganization.Name = "lblOrganization";
            lblOrganization.Padding = new Padding(15, 3, 0, 0);
            lblOrganization.Size = new System.Drawing.Size(41, 16);
            lblOrganization.TabIndex = (1);
            lblOrganization.Text = "Home";
            lblSerialNumber.AutoSize = true;
            lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSerialNumber.ForeColor = SystemColors.ControlText;
            lblSerialNumber.Location = new System.Drawing.Point(111, 50);
            lblSerialNumber.Name = "lblSerialNumber";
            lblSerialNumber.Padding = new Padding(15, 3, 0, 0);
            lblSerialNumber.Size = new System.Drawing.Size(188, 16);
            lblSerialNumber.TabIndex = (5);
            lblSerialNumber.Text = "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX";
            lblLimitedTime.AutoSize = true;
            lblLimitedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLimitedTime.ForeColor = SystemColors.ControlText;
            lblLimitedTime.Location = new System.Drawing.Point(111, 125);
            lblLimitedTime.Name = "lblLimitedTime";
            lblLimitedTime.Padding = new Padding(15, 3, 0, 0);
            lblLimitedTime.Size = new System.Drawing.Size(51, 16);
            lblLimitedTime.TabIndex = (9);
            lblLimitedTime.Text = "Thời hạn";
            lblNetwork.AutoSize = true;
            lblNetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNetwork.ForeColor = SystemColors.ControlText;
            lblNetwork.Location = new System.Drawing.Point(3, 25);
            lblNetwork.Name = "lblNetwork";
            lblNetwork.Padding = new Padding(15, 3, 0, 0);
            lblNetwork.Size = new System.Drawing.Size(93, 16);
            lblNetwork.TabIndex = (2);
            lblNetwork.Text = "Mạng:";
            lblServer.AutoSize = true;
            lblServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblServer.ForeColor = SystemColors.ControlText;
            lblServer.Location = new System.Drawing.Point(3, 0);
            lblServer.Name = "lblServer";
            lblServer.Padding = new Padding(15, 3, 0, 0);
            lblServer.Size = new System.Drawing.Size(102, 16);
            lblServer.TabIndex = (0);
            lblServer.Text = "License Server:";
            btnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(168, 386);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(92, 26);
            btnClose.TabIndex = (4);
            btnClose.Text = "Đóng";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 421);
            Controls.Add(btnClose);
            Controls.Add(gbServerList);
            Controls.Add(gbGeneral);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(440, 460);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(440, 460);
            Name = "FrmLicenseList";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Danh sách";
            ((ISupportInitialize)gbServerList).EndInit();
            gbServerList.ResumeLayout(false);
            ((ISupportInitialize)m_grdMain).EndInit();
            ((ISupportInitialize)m_grvMain).EndInit();
            ((ISupportInitialize)m_repName).EndInit();
            ((ISupportInitialize)gbGeneral).EndInit();
            gbGeneral.ResumeLayout(false);
            gbGeneral.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
