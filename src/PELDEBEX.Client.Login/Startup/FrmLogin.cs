using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Login.Service;
using PELDEBEX.ServerCluster.Server;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Login.Startup
{
    // The login dialog: server, user name and password. It closes with OK once the server has accepted the user; an
    // empty field, a server that does not answer or a wrong password is said in the dialog, which stays open.
    internal sealed class FrmLogin : XtraForm
    {
        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(FrmLogin));

        private readonly TextEdit _txtServer = new TextEdit { Name = "txtServer", Dock = DockStyle.Fill };
        private readonly TextEdit _txtUserName = new TextEdit { Name = "txtUserName", Dock = DockStyle.Fill };
        private readonly TextBox _txtPassword = new TextBox { Name = "txtPassword", Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, UseSystemPasswordChar = true };
        private readonly LabelControl _lblMessage = new LabelControl { Name = "lblMessage", ForeColor = Color.Firebrick, AutoSize = false, Dock = DockStyle.Fill };
        private readonly SimpleButton _btnLogin = new SimpleButton { Name = "btnLogin", AutoSize = true };
        private readonly SimpleButton _btnCancel = new SimpleButton { Name = "btnCancel", AutoSize = true, DialogResult = DialogResult.Cancel };

        public FrmLogin(string serverUrl)
        {
            Text = LanguageService.GetString("Login_Caption", LanguageService.ProductName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(440, 190);
            _btnLogin.Text = LanguageService.GetString("Login_LogOn");
            _btnCancel.Text = LanguageService.GetString("Login_Cancel");
            _txtServer.Text = serverUrl ?? string.Empty;
            AcceptButton = _btnLogin;
            CancelButton = _btnCancel;

            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, AutoSize = true };
            buttons.Controls.Add(_btnCancel);
            buttons.Controls.Add(_btnLogin);

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10), ColumnCount = 2, RowCount = 5 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(layout, "Login_Server", _txtServer);
            AddRow(layout, "Login_UserName", _txtUserName);
            AddRow(layout, "Login_Password", _txtPassword);
            layout.Controls.Add(_lblMessage, 0, 3);
            layout.SetColumnSpan(_lblMessage, 2);
            layout.Controls.Add(buttons, 0, 4);
            layout.SetColumnSpan(buttons, 2);
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Controls.Add(layout);

            _btnLogin.Click += OnLogOnClicked;
            ActiveControl = _txtServer.Text.Length == 0 ? (Control)_txtServer : _txtUserName;
        }

        private static void AddRow(TableLayoutPanel layout, string captionKey, Control editor)
        {
            int row = layout.Controls.Count / 2;
            layout.Controls.Add(new LabelControl { Text = LanguageService.GetString(captionKey), Anchor = AnchorStyles.Left }, 0, row);
            layout.Controls.Add(editor, 1, row);
        }

        private void OnLogOnClicked(object sender, EventArgs e)
        {
            string server = _txtServer.Text.Trim();
            string userName = _txtUserName.Text.Trim();
            if (server.Length == 0)
            {
                Refuse(LanguageService.GetString("Login_EmptyServer"), _txtServer);
                return;
            }
            if (userName.Length == 0)
            {
                Refuse(LanguageService.GetString("Login_EmptyUserName"), _txtUserName);
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                LoginService.LogOn(server, userName, _txtPassword.Text);
                DialogResult = DialogResult.OK;
            }
            catch (ServerUnavailableException ex)
            {
                Logger.LogWarning(ex, "The server {Server} did not answer.", server);
                Refuse(LanguageService.GetString("Login_ServerUnavailable", server), _txtServer);
            }
            catch (LoginFailedException)
            {
                Refuse(LanguageService.GetString("Login_WrongPassword"), _txtPassword);
                _txtPassword.SelectAll();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void Refuse(string message, Control field)
        {
            _lblMessage.Text = message;
            field.Focus();
        }
    }
}
