using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The program settings (preferences) of the logged-in user, as the user's settings file holds them.
    /// </summary>
    [Module(FrmContent.ModuleName)]
    public class FrmPreference : RecordWindow
    {
        protected override void LoadRecords()
        {
            ShowRecords(new[]
            {
                new { Setting = LanguageService.GetString("Preference.Style"), Value = Config.LookAndFeel.MainStyle.ToString() },
                new { Setting = LanguageService.GetString("Preference.Skin"), Value = Config.LookAndFeel.SkinName.ToString() },
                new { Setting = LanguageService.GetString("Preference.ShowGettingStarted"), Value = (!Welcome.InstanceOf().IfHideOnStartup).ToString() },
                new { Setting = LanguageService.GetString("Preference.SoftPhone"), Value = SoftPhoneConfig.InstanceOf().Enable.ToString() }
            }, "Setting", "Value");
        }
    }
}
