/*
 * Shows a fixed-size dialog saying that a new version of the given product is available, with an
 * update-download message and a link to the product web site. The product and version strings are
 * stored before the controls are built, because GetLanguageByCode formats them into the labels.
 * The texts are filled once when the form is built and again on each
 * LanguageService.LanguageChanged. OK closes the dialog with DialogResult.OK, and Dispose removes
 * the language subscription.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell.Properties;

#endregion

namespace PELDEBEX.Client.Main.Shell
{
    public class FrmNewVersionAvailable : XtraForm
    {
        private readonly string _product;
        private readonly string _version;
        private IContainer components;
        private SimpleButton cmdOK;
        private HyperLinkEdit url;
        private LabelControl labelProduct;
        private LabelControl labelMessage;


        public FrmNewVersionAvailable(string product, string version)
        {
            _product = product;
            _version = version;
            InitializeComponent();
            CreateControls();
            HookEventHandlers();
        }

        private void CreateControls()
        {
            GetLanguageByCode();
        }

        private void HookEventHandlers()
        {
            cmdOK.Click += cmdOK_Click;
            LanguageService.LanguageChanged += UpdateLanguage;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void UpdateLanguage(object sender, string languageCode)
        {
            // LanguageChanged may be raised off the UI thread. BeginInvoke queues the refresh on
            // the form's thread without blocking the caller.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(GetLanguageByCode));
                return;
            }

            GetLanguageByCode();
        }

        private void GetLanguageByCode()
        {
            Text = string.Format(LanguageService.GetString(LanguageIds.FrmNewVersionAvailable_GetLanguageByCode_0_),
                LanguageService.ProductName);
            // The localized format gets the product as its first argument and the version as its
            // second.
            labelProduct.Text = string.Format(
                LanguageService.GetString(LanguageIds.FrmNewVersionAvailable_GetLanguageByCode_A_new_version_of__0__),
                _product, _version);
            labelMessage.Text =
                LanguageService.GetString(LanguageIds
                    .FrmNewVersionAvailable_GetLanguageByCode_An_update_installer_will_be_downloaded_to_your_computer_);
        }

        private void url_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Sets the link target when the link is opened, so it uses the current ProductWebSite
            // rather than the value copied into EditValue when the form was built.
            e.EditValue = LanguageService.ProductWebSite;
        }


        #region Disposing

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhook event handlers
                LanguageService.LanguageChanged -= UpdateLanguage;

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Both labels and the form title start empty here. The constructor then fills them through
        /// CreateControls, which calls GetLanguageByCode.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmNewVersionAvailable));
            cmdOK = new SimpleButton();
            url = new HyperLinkEdit();
            labelProduct = new LabelControl();
            labelMessage = new LabelControl();
            ((ISupportInitialize)url.Properties).BeginInit();
            SuspendLayout();
            // 
            // cmdOK
            // 
            cmdOK.Location = new Point(195, 70);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(75, 23);
            cmdOK.TabIndex = 0;
            cmdOK.Text = "OK";
            // 
            // url
            // 
            url.EditValue = LanguageService.ProductWebSite;
            url.Location = new Point(287, 37);
            url.Name = "url";
            url.Properties.Appearance.BackColor = Color.Transparent;
            url.Properties.Appearance.Options.UseBackColor = true;
            url.Properties.BorderStyle = BorderStyles.NoBorder;
            url.Size = new Size(80, 18);
            url.TabIndex = 1;
            url.OpenLink += url_OpenLink;
            // 
            // labelProduct
            // 
            labelProduct.Location = new Point(27, 20);
            labelProduct.Name = "labelProduct";
            labelProduct.Size = new Size(412, 13);
            labelProduct.TabIndex = 2;
            labelProduct.Text = string.Empty;
            // 
            // labelMessage
            // 
            labelMessage.Location = new Point(27, 39);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new Size(254, 13);
            labelMessage.TabIndex = 2;
            labelMessage.Text = string.Empty;
            // 
            // FrmNewVersionAvailable
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(467, 109);
            Controls.Add(labelMessage);
            Controls.Add(labelProduct);
            Controls.Add(url);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNewVersionAvailable";
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Empty;
            ((ISupportInitialize)url.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
