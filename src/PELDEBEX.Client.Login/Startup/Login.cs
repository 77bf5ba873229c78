using System.Windows.Forms;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Service;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Login.Startup
{
    // The client's start and end around the main window: the login, the splash, the closing window and the trial
    // licence's reminder and store.
    public static class Login
    {
        public static FrmStartup FrmStartup { get; private set; }

        public static FrmClose FrmClose { get; private set; }

        // Shows the login dialog; true once the server has accepted a user (Global then holds the login), false when
        // the user cancels.
        public static bool LoginUser()
        {
            using (var dialog = new FrmLogin(LoginService.ServerUrl))
            {
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }

        public static void ShowFrmStartup()
        {
            FrmStartup ??= new FrmStartup();
            FrmStartup.ShowNow();
        }

        public static void CloseFrmStartup()
        {
            FrmStartup startup = FrmStartup;
            FrmStartup = null;
            startup?.CloseNow();
        }

        // Main windows' closes may nest (one closes every module, another main window among them): the status form
        // stays until the outermost close is done.
        private static int _frmCloseUsers;

        public static void ShowFrmClose()
        {
            _frmCloseUsers++;
            FrmClose ??= new FrmClose();
            FrmClose.ShowNow();
        }

        public static void CloseFrmClose()
        {
            if (--_frmCloseUsers > 0)
            {
                return;
            }
            _frmCloseUsers = 0;
            FrmClose closing = FrmClose;
            FrmClose = null;
            closing?.CloseNow();
        }

        // At exit, a trial licence is reminded of (the user may go to the store); any other licence is not.
        public static void ShowTrialNotification()
        {
            if (Global.Global.ClientUserLicense?.IsTrial != true)
            {
                return;
            }
            using (FrmTrialReminder reminder = FrmTrialReminder.InstanceOf(TrialNotificationUsage.ForAppClosing))
            {
                if (reminder.ShowDialog() == DialogResult.OK)
                {
                    RedirectToStore();
                }
            }
        }

        // Sends the user to the licence store to buy; once the store says it is paid, the client takes the server's new
        // licence. An unpaid purchase leaves the licence as it is, and the user is told.
        public static void RedirectToStore()
        {
            if (LicenseStore.RequestPurchase(Global.Global.LoginUserId) == StorePurchaseStatus.Unpaid)
            {
                PELDEBEXMessageBox.Show(LanguageService.GetString("Store_Unpaid"), LanguageService.GetString("Store_Caption", LanguageService.ProductName),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Global.Global.ClientUserLicense = ServerProvider.Server.UserLicense.GetUserLicense(Global.Global.LoginUserId);
        }
    }
}
