using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The logged-in user's profile: their contact record and their accounts with outside services.
    /// </summary>
    [Module(AboutModuleInfoItem.UcAbout)]
    public class FrmProfile : RecordWindow
    {
        protected override void LoadRecords()
        {
            ContactOwner contact = ServerProvider.Server.ContactDB.ContactFromContactId(Global.Global.LoginContactId);
            var fields = new[]
            {
                new { Field = LanguageService.GetString("Profile.Name"), Value = contact.ToString() },
                new { Field = LanguageService.GetString("Profile.UserName"), Value = Global.Global.LoginUserName },
                new { Field = LanguageService.GetString("Profile.Email"), Value = contact.Email }
            };
            var accounts = ServerProvider.Server.AccountDB.LoadAll(true)
                .Select(account => new { Field = LanguageService.GetString("Profile.Account"), Value = account.Name + " (" + account.GetType().Name + ")" });
            ShowRecords(fields.Concat(accounts), "Field", "Value");
        }
    }
}
