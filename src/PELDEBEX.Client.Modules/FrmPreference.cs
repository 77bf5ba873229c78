using System;
using System.Linq;
using System.Windows.Forms;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The program settings (preferences) of the logged-in user, as the user's settings file holds them; the paint style
    /// and skin chosen below are saved there and applied by the main window.
    /// </summary>
    [Module(FrmContent.ModuleName)]
    public class FrmPreference : RecordWindow
    {
        private readonly ComboBox _style = Choice("cboStyle", Config.LookAndFeel.MainStyle);
        private readonly ComboBox _skin = Choice("cboSkin", Config.LookAndFeel.SkinName);

        public FrmPreference()
        {
            var choices = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            choices.Controls.AddRange(new Control[]
            {
                new Label { Text = LanguageService.GetString("Preference.Style"), AutoSize = true }, _style,
                new Label { Text = LanguageService.GetString("Preference.Skin"), AutoSize = true }, _skin
            });
            Controls.Add(choices);
            _style.SelectedIndexChanged += ApplyLookAndFeel;
            _skin.SelectedIndexChanged += ApplyLookAndFeel;
        }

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

        private static ComboBox Choice(string name, Enum value)
        {
            var choice = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList };
            choice.Items.AddRange(Enum.GetValues(value.GetType()).Cast<object>().ToArray());
            choice.SelectedItem = value;
            return choice;
        }

        // Saves the chosen style and skin in the user's settings and has the main window apply them.
        private void ApplyLookAndFeel(object sender, EventArgs e)
        {
            Config.LookAndFeel lookAndFeel = Manager.Get<Config.LookAndFeel>();
            lookAndFeel.Style = (Config.LookAndFeel.MainStyles)_style.SelectedItem;
            lookAndFeel.Skin = (Config.LookAndFeel.SkinNames)_skin.SelectedItem;
            Manager.Save<Config.LookAndFeel>();
            Actions.PerformAction("Main.Shell.Modules.FrmMain", "GetDocumentsGrid", this);
            LoadRecords();
        }
    }
}
