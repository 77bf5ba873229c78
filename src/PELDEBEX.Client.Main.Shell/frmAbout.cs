/*
 * Shows a fixed-size, topmost About dialog with product, version, build, date and license details.
 * The constructor builds the designer controls, fills the labels from global license, connection
 * and version data, and then hooks up the button, link and language events. Captions are localised
 * on load and again on each language-change event. Events from another thread are marshalled onto
 * the UI thread. Dispose removes the language subscription.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.Shell
{
	public class frmAbout : DevExpress.XtraEditors.XtraForm
	{
		#region Fields (20)
		
    private DevExpress.XtraEditors.PanelControl m_pnlMain;
			private DevExpress.XtraEditors.GroupControl m_grpInfo;
			private DevExpress.XtraEditors.SimpleButton m_cmdOK;
			private Label m_lblInfoName;
			private Label m_lblInfoVersion;
			private Label m_lblVersion;
			private Label m_lblName;
			private Label m_lblBuild;
			private Label m_lblInfoBuild;
			private Label m_lblLicense;
			private Label m_lblInfoPoweredBy;
			private Label m_lblInfoCopyright;
			private LinkLabel m_lnkWeb;
			private DevExpress.XtraEditors.GroupControl m_grpLicense;
			private Label m_lblInfoTM;
			private Label m_lblCPSymbol;
			private System.Windows.Forms.Label m_lblUserName;
		private System.Windows.Forms.Label m_lblDate;
		private System.Windows.Forms.Label m_lblInfoDate;
		private System.ComponentModel.Container components = null;
			
			#endregion // Fields

			#region Constructors (1)

			public frmAbout()
			{
				InitializeComponent();
				// initControls reads controls that InitializeComponent creates, so it must run
				// after it.
				initControls();
				initEvents();
			}

			#endregion // Constructors

			#region Methods (8)

			// Private Methods (7) 

			private void initControls()
			{
				StringBuilder strUnicode = new StringBuilder();
				Encoding encodings = Encoding.Unicode;
				string strSymbol, chrSymbol;
				// Encoding.Unicode reads UTF-16 little-endian, so byte 0 is the low byte and byte
				// 1 stays zero; the two bytes yield one character.
				byte[] bytes = new byte[2];

				bytes[0] = 169;
				foreach (char chr in encodings.GetChars(bytes))
				{
					strUnicode.Append(chr);
				}
			
				chrSymbol = strUnicode.ToString();
				strSymbol = m_lblCPSymbol.Text;
				// The character is appended to the label's existing text, which the designer
				// leaves unset.
				m_lblCPSymbol.Text = strSymbol + chrSymbol;

				// With no client license, the detail labels are blanked and the plain title is
				// kept; otherwise they are filled from the global connection and version values.
				if (Global.Global.ClientUserLicense == null)
				{
					this.Text = "About";
					m_lblUserName.Text = string.Empty;
					m_lblLicense.Text = string.Empty;
					m_lblName.Text = string.Empty;
					m_lblVersion.Text = string.Empty;
					m_lblBuild.Text = string.Empty;
					m_lblDate.Text = string.Empty;
				}
				else
				{
					this.Text = string.Format("About {0}", LanguageService.GetString("ProductName"));
					m_lblUserName.Text = Global.Global.CurrentConnection.Username;
					m_lblLicense.Text = Global.Global.ClientUserLicense.Organization;
					m_lblName.Text = LanguageService.GetString("ProductName");
					m_lblVersion.Text = Global.Version.MajorVersion;
					m_lblBuild.Text = Global.Version.BuildVersion;
					m_lblDate.Text = Global.Version.BuildDate;
				}

				// This runs last so that, when the language service is enabled, localised captions
				// and the title replace the text set above.
				changeUILanguage();
			}

			private void initEvents()
			{
				m_cmdOK.Click += new EventHandler(m_cmdOK_Click);
				m_lnkWeb.Click += new EventHandler(m_lnkWeb_Click);
				LanguageService.OnLanguageChanged += new LanguageChangedDlg(LanguageService_OnLanguageChanged);
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					// The event is reached through the type name, so its delegate would keep this
					// form alive after disposal; a new delegate with the same target and method
					// removes the existing one.
					LanguageService.OnLanguageChanged -= new LanguageChangedDlg(LanguageService_OnLanguageChanged);
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}

			private void InitializeComponent()
			{
        this.m_pnlMain = new DevExpress.XtraEditors.PanelControl();
        this.m_cmdOK = new DevExpress.XtraEditors.SimpleButton();
				this.m_grpLicense = new DevExpress.XtraEditors.GroupControl();
				this.m_lblUserName = new System.Windows.Forms.Label();
				this.m_lblLicense = new System.Windows.Forms.Label();
				this.m_grpInfo = new DevExpress.XtraEditors.GroupControl();
				this.m_lblDate = new System.Windows.Forms.Label();
				this.m_lblInfoDate = new System.Windows.Forms.Label();
				this.m_lblBuild = new System.Windows.Forms.Label();
				this.m_lblInfoBuild = new System.Windows.Forms.Label();
				this.m_lblInfoName = new System.Windows.Forms.Label();
				this.m_lblInfoVersion = new System.Windows.Forms.Label();
				this.m_lblVersion = new System.Windows.Forms.Label();
				this.m_lblName = new System.Windows.Forms.Label();
				this.m_lnkWeb = new System.Windows.Forms.LinkLabel();
				this.m_lblInfoTM = new System.Windows.Forms.Label();
				this.m_lblCPSymbol = new System.Windows.Forms.Label();
				this.m_lblInfoPoweredBy = new System.Windows.Forms.Label();
				this.m_lblInfoCopyright = new System.Windows.Forms.Label();
				((System.ComponentModel.ISupportInitialize)(this.m_pnlMain)).BeginInit();
				this.m_pnlMain.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.m_grpLicense)).BeginInit();
				this.m_grpLicense.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.m_grpInfo)).BeginInit();
				this.m_grpInfo.SuspendLayout();
				this.SuspendLayout();
				// 
				// m_pnlMain
				// 
        this.m_pnlMain.Controls.Add(this.m_cmdOK);
        this.m_pnlMain.Controls.Add(this.m_grpLicense);
        this.m_pnlMain.Controls.Add(this.m_grpInfo);
        this.m_pnlMain.Controls.Add(this.m_lnkWeb);
				this.m_pnlMain.Controls.Add(this.m_lblInfoTM);
				this.m_pnlMain.Controls.Add(this.m_lblCPSymbol);
				this.m_pnlMain.Controls.Add(this.m_lblInfoPoweredBy);
				this.m_pnlMain.Controls.Add(this.m_lblInfoCopyright);
				this.m_pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
				this.m_pnlMain.Location = new System.Drawing.Point(0, 0);
				this.m_pnlMain.Name = "m_pnlMain";
				this.m_pnlMain.Size = new System.Drawing.Size(296, 361);
				this.m_pnlMain.TabIndex = 0;
				// 
				// m_lblInfoTM
				// 
				this.m_lblInfoTM.AutoSize = true;
				this.m_lblInfoTM.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblInfoTM.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoTM.Location = new System.Drawing.Point(229, 244);
				this.m_lblInfoTM.Name = "m_lblInfoTM";
				this.m_lblInfoTM.Size = new System.Drawing.Size(16, 10);
				this.m_lblInfoTM.TabIndex = 4;
				this.m_lblInfoTM.Text = "TM";
				// 
				// m_lblCPSymbol
				// 
				this.m_lblCPSymbol.AutoSize = true;
				this.m_lblCPSymbol.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblCPSymbol.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblCPSymbol.Location = new System.Drawing.Point(106, 268);
				this.m_lblCPSymbol.Name = "m_lblCPSymbol";
				this.m_lblCPSymbol.Size = new System.Drawing.Size(0, 10);
				this.m_lblCPSymbol.TabIndex = 6;
				// 
				// m_lblInfoPoweredBy
				// 
				this.m_lblInfoPoweredBy.AutoSize = true;
				this.m_lblInfoPoweredBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblInfoPoweredBy.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoPoweredBy.Location = new System.Drawing.Point(69, 249);
				this.m_lblInfoPoweredBy.Name = "m_lblInfoPoweredBy";
				this.m_lblInfoPoweredBy.Size = new System.Drawing.Size(159, 13);
				this.m_lblInfoPoweredBy.TabIndex = 3;
				this.m_lblInfoPoweredBy.Text = "Powered by Sample Company";
				// 
				// m_lblInfoCopyright
				// 
				this.m_lblInfoCopyright.AutoSize = true;
				this.m_lblInfoCopyright.Font = new System.Drawing.Font("Tahoma", 7.25F);
				this.m_lblInfoCopyright.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoCopyright.Location = new System.Drawing.Point(60, 270);
				this.m_lblInfoCopyright.Name = "m_lblInfoCopyright";
				this.m_lblInfoCopyright.Size = new System.Drawing.Size(167, 12);
				this.m_lblInfoCopyright.TabIndex = 5;
				this.m_lblInfoCopyright.Text = "Copyright    2011, Sample Company Inc";
				// 
				// m_cmdOK
				// 
        this.m_cmdOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
        this.m_cmdOK.Appearance.Options.UseFont = true;
				this.m_cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.m_cmdOK.Location = new System.Drawing.Point(103, 322);
				this.m_cmdOK.Name = "m_cmdOK";
				this.m_cmdOK.Size = new System.Drawing.Size(92, 29);
				this.m_cmdOK.TabIndex = 2;
				this.m_cmdOK.Text = "&OK";
				// 
				// m_grpLicense
				// 
				this.m_grpLicense.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_grpLicense.Appearance.Options.UseForeColor = true;
				this.m_grpLicense.Controls.Add(this.m_lblUserName);
				this.m_grpLicense.Controls.Add(this.m_lblLicense);
				this.m_grpLicense.Location = new System.Drawing.Point(12, 147);
				this.m_grpLicense.Name = "m_grpLicense";
				this.m_grpLicense.Size = new System.Drawing.Size(273, 82);
				this.m_grpLicense.TabIndex = 1;
				this.m_grpLicense.Text = "Licensed To";
				// 
				// m_lblUserName
				// 
				this.m_lblUserName.AutoSize = true;
				this.m_lblUserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblUserName.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblUserName.Location = new System.Drawing.Point(29, 35);
				this.m_lblUserName.Name = "m_lblUserName";
				this.m_lblUserName.Size = new System.Drawing.Size(138, 13);
				this.m_lblUserName.TabIndex = 0;
				this.m_lblUserName.Text = "user@samplecompany.example";
				// 
				// m_lblLicense
				// 
				this.m_lblLicense.AutoSize = true;
				this.m_lblLicense.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblLicense.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblLicense.Location = new System.Drawing.Point(29, 58);
				this.m_lblLicense.Name = "m_lblLicense";
				this.m_lblLicense.Size = new System.Drawing.Size(88, 13);
				this.m_lblLicense.TabIndex = 1;
				this.m_lblLicense.Text = "Sample Company Inc";
				// 
				// m_grpInfo
				// 
        this.m_grpInfo.Controls.Add(this.m_lblDate);
        this.m_grpInfo.Controls.Add(this.m_lblInfoDate);
				this.m_grpInfo.Controls.Add(this.m_lblBuild);
				this.m_grpInfo.Controls.Add(this.m_lblInfoBuild);
				this.m_grpInfo.Controls.Add(this.m_lblInfoName);
				this.m_grpInfo.Controls.Add(this.m_lblInfoVersion);
				this.m_grpInfo.Controls.Add(this.m_lblVersion);
				this.m_grpInfo.Controls.Add(this.m_lblName);
				this.m_grpInfo.Location = new System.Drawing.Point(12, 12);
				this.m_grpInfo.Name = "m_grpInfo";
				this.m_grpInfo.Size = new System.Drawing.Size(273, 125);
				this.m_grpInfo.TabIndex = 0;
				this.m_grpInfo.Text = "Product Info";
				// 
				// m_lblDate
				// 
				this.m_lblDate.AutoSize = true;
				this.m_lblDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblDate.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblDate.Location = new System.Drawing.Point(93, 100);
				this.m_lblDate.Name = "m_lblDate";
				this.m_lblDate.Size = new System.Drawing.Size(81, 13);
				this.m_lblDate.TabIndex = 7;
				this.m_lblDate.Text = "August 5, 2009";
				// 
				// m_lblInfoDate
				// 
				this.m_lblInfoDate.AutoSize = true;
				this.m_lblInfoDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblInfoDate.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoDate.Location = new System.Drawing.Point(29, 101);
				this.m_lblInfoDate.Name = "m_lblInfoDate";
				this.m_lblInfoDate.Size = new System.Drawing.Size(34, 13);
				this.m_lblInfoDate.TabIndex = 6;
				this.m_lblInfoDate.Text = "Date:";
				// 
				// m_lblBuild
				// 
				this.m_lblBuild.AutoSize = true;
				this.m_lblBuild.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblBuild.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblBuild.Location = new System.Drawing.Point(93, 79);
				this.m_lblBuild.Name = "m_lblBuild";
				this.m_lblBuild.Size = new System.Drawing.Size(31, 13);
				this.m_lblBuild.TabIndex = 5;
				this.m_lblBuild.Text = "1007";
				// 
				// m_lblInfoBuild
				// 
				this.m_lblInfoBuild.AutoSize = true;
				this.m_lblInfoBuild.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblInfoBuild.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoBuild.Location = new System.Drawing.Point(29, 79);
				this.m_lblInfoBuild.Name = "m_lblInfoBuild";
				this.m_lblInfoBuild.Size = new System.Drawing.Size(33, 13);
				this.m_lblInfoBuild.TabIndex = 4;
				this.m_lblInfoBuild.Text = "Build:";
				// 
				// m_lblInfoName
				// 
				this.m_lblInfoName.AutoSize = true;
				this.m_lblInfoName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblInfoName.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoName.Location = new System.Drawing.Point(29, 35);
				this.m_lblInfoName.Name = "m_lblInfoName";
				this.m_lblInfoName.Size = new System.Drawing.Size(38, 13);
				this.m_lblInfoName.TabIndex = 0;
				this.m_lblInfoName.Text = "Name:";
				// 
				// m_lblInfoVersion
				// 
				this.m_lblInfoVersion.AutoSize = true;
				this.m_lblInfoVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblInfoVersion.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblInfoVersion.Location = new System.Drawing.Point(29, 57);
				this.m_lblInfoVersion.Name = "m_lblInfoVersion";
				this.m_lblInfoVersion.Size = new System.Drawing.Size(46, 13);
				this.m_lblInfoVersion.TabIndex = 2;
				this.m_lblInfoVersion.Text = "Version:";
				// 
				// m_lblVersion
				// 
				this.m_lblVersion.AutoSize = true;
				this.m_lblVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblVersion.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblVersion.Location = new System.Drawing.Point(93, 57);
				this.m_lblVersion.Name = "m_lblVersion";
				this.m_lblVersion.Size = new System.Drawing.Size(29, 13);
				this.m_lblVersion.TabIndex = 3;
				this.m_lblVersion.Text = "3.10";
				// 
				// m_lblName
				// 
				this.m_lblName.AutoSize = true;
				this.m_lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.m_lblName.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lblName.Location = new System.Drawing.Point(93, 35);
				this.m_lblName.Name = "m_lblName";
				this.m_lblName.Size = new System.Drawing.Size(104, 13);
				this.m_lblName.TabIndex = 1;
				this.m_lblName.Text = "InfoFlo";
				// 
				// m_lnkWeb
				// 
				this.m_lnkWeb.AutoSize = true;
				this.m_lnkWeb.ForeColor = System.Drawing.SystemColors.ControlText;
				this.m_lnkWeb.Location = new System.Drawing.Point(92, 291);
				this.m_lnkWeb.Name = "m_lnkWeb";
				this.m_lnkWeb.Size = new System.Drawing.Size(116, 13);
				this.m_lnkWeb.TabIndex = 7;
				this.m_lnkWeb.TabStop = true;
				this.m_lnkWeb.Text = "www.samplecompany.example";
				// 
				// frmAbout
				// 
				this.AcceptButton = this.m_cmdOK;
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
				this.CancelButton = this.m_cmdOK;
				this.ClientSize = new System.Drawing.Size(296, 361);
				this.Controls.Add(this.m_pnlMain);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "frmAbout";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "About";
				this.TopMost = true;
				((System.ComponentModel.ISupportInitialize)(this.m_pnlMain)).EndInit();
				this.m_pnlMain.ResumeLayout(false);
				this.m_pnlMain.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.m_grpLicense)).EndInit();
				this.m_grpLicense.ResumeLayout(false);
				this.m_grpLicense.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.m_grpInfo)).EndInit();
				this.m_grpInfo.ResumeLayout(false);
				this.m_grpInfo.PerformLayout();
				this.ResumeLayout(false);
			}

			/// <summary>
			/// The button is both AcceptButton and CancelButton, so Enter and Escape also close the
			/// form.
			/// </summary>
			private void m_cmdOK_Click(object sender, EventArgs e)
			{
				Close();
			}

			private void m_lnkWeb_Click(object sender, EventArgs e)
			{
				m_lnkWeb.LinkVisited = true;
				// The link's display text is passed to Process.Start as it stands.
				System.Diagnostics.Process.Start(m_lnkWeb.Text);
			}

			private void LanguageService_OnLanguageChanged(object sender, string newLanguage)
			{
				// The event may be raised on a worker thread; BeginInvoke queues the update on the
				// UI thread without blocking the sender.
				if (InvokeRequired)
					BeginInvoke(new changeUILanguageDlg(changeUILanguage));
				else
					changeUILanguage();
			}

			private void changeUILanguage()
			{
				if (LanguageService.Enabled)
				{
					// The localised title is a format string that receives the product name as
					// {0}.
					this.Text = String.Format(LanguageService.GetString("Form.Main.Shell.frmAbout.Title"),
						LanguageService.GetString("ProductName"));
					m_lblInfoBuild.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_lblInfoBuild");
					m_lblInfoName.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_lblInfoName");
					m_lblInfoVersion.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_lblInfoVersion");
					m_grpInfo.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_grpInfo");
					m_grpLicense.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_grpLicense");
					m_lblInfoPoweredBy.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_lblInfoPoweredBy");
					m_lblInfoCopyright.Text = LanguageService.GetString("Form.Main.Shell.frmAbout.m_lblInfoCopyright");
					m_cmdOK.Text = LanguageService.GetString("Common.Button.Ok");
				}
			}

			#endregion // Methods

			/// <summary>
			/// Its signature matches changeUILanguage so that method can be passed to BeginInvoke.
			/// </summary>
			private delegate void changeUILanguageDlg();
}
}
