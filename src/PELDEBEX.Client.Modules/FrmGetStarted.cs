using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The getting-started window: welcomes the logged-in user by name and says where to begin.
    /// </summary>
    [Module(ModuleName.GetStarted)]
    public class FrmGetStarted : RecordWindow
    {
        protected override void LoadRecords()
        {
            string user = ServerProvider.Server.ContactDB.ContactFromContactId(Global.Global.LoginContactId).ToString();
            var text = new LabelControl
            {
                AutoSizeMode = LabelAutoSizeMode.None,
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Text = LanguageService.GetString("Welcome.Text", LanguageService.ProductName, user)
            };
            text.Appearance.Options.UseTextOptions = true;
            text.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            Controls.Add(text);
            text.BringToFront();
        }
    }
}
