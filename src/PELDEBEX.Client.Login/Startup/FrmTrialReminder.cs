using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Login.Startup
{
    // The reminder that the trial licence ends soon: OK means the user wants to buy.
    public sealed class FrmTrialReminder : XtraForm
    {
        private FrmTrialReminder(TrialNotificationUsage usage)
        {
            Text = LanguageService.GetString("Trial_Caption", LanguageService.ProductName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(400, 140);

            int days = Global.Global.ClientUserLicense?.ExpireDays ?? 0;
            var lblMessage = new LabelControl
            {
                Name = "lblMessage",
                Text = LanguageService.GetString(usage == TrialNotificationUsage.ForAppClosing ? "Trial_AppClosing" : "Trial_MainWindow", LanguageService.ProductName, days),
                AutoSize = false,
                Dock = DockStyle.Fill,
                Padding = new Padding(12)
            };
            var btnBuy = new SimpleButton { Name = "btnBuy", Text = LanguageService.GetString("Trial_Buy"), DialogResult = DialogResult.OK, AutoSize = true };
            var btnLater = new SimpleButton { Name = "btnLater", Text = LanguageService.GetString("Trial_Later"), DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(8) };
            buttons.Controls.Add(btnLater);
            buttons.Controls.Add(btnBuy);
            Controls.Add(lblMessage);
            Controls.Add(buttons);
            AcceptButton = btnBuy;
            CancelButton = btnLater;
            ActiveControl = btnBuy;
        }

        public static FrmTrialReminder InstanceOf(TrialNotificationUsage usage)
        {
            return new FrmTrialReminder(usage);
        }
    }
}
