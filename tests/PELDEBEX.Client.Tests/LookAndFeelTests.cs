using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Main.Shell;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// The main window's look-and-feel action ("GetDocumentsGrid", ApplyLookAndFeel): the paint style and skin the
    /// user's settings hold are applied to the ribbon, the window and the program's default look.
    /// </summary>
    public class LookAndFeelTests
    {
        public LookAndFeelTests()
        {
            MainWindow.ForgetUser("admin");
        }

        [Fact]
        public void TheActionAppliesTheConfiguredStyleAndSkin()
        {
            // Style, skin (settings) → the window's paint style, or with the DevExpress style the program's skin.
            var styles = new (string Style, string Skin, LookAndFeelStyle? WindowStyle, string DefaultSkin)[]
            {
                ("Flat", "DefaultLook", LookAndFeelStyle.Flat, null),
                ("UltraFlat", "DefaultLook", LookAndFeelStyle.UltraFlat, null),
                ("Style3D", "DefaultLook", LookAndFeelStyle.Style3D, null),
                ("XP", "DefaultLook", LookAndFeelStyle.WindowsXP, null),
                ("Office2003", "DefaultLook", LookAndFeelStyle.Office2003, null),
                ("DevExpress", "Summer2008", null, "WXI Compact"),
                ("DevExpress", "DefaultLook", null, "Office 2019 Colorful")
            };
            FrmMain main = MainWindow.StartAs("admin", "admin");
            try
            {
                RibbonControl ribbon = Ui.Find<RibbonControl>(main, "m_ribbonControl");
                foreach ((string style, string skin, LookAndFeelStyle? windowStyle, string defaultSkin) in styles)
                {
                    MainWindow.WriteUserConfig("admin", $"{{ \"LookAndFeel\": {{ \"Style\": \"{style}\", \"Skin\": \"{skin}\" }} }}");
                    Config.Manager.Reload<Config.LookAndFeel>();

                    Actions.PerformAction("Main.Shell.Modules.FrmMain", "GetDocumentsGrid", null);

                    Assert.Equal(style, ribbon.GetController().PaintStyleName);
                    if (windowStyle != null)
                    {
                        Assert.Equal(windowStyle, main.LookAndFeel.ActiveLookAndFeel.Style);
                    }
                    else
                    {
                        Assert.Equal(defaultSkin, UserLookAndFeel.Default.SkinName);
                        Assert.Equal(LookAndFeelStyle.Skin, UserLookAndFeel.Default.Style);
                    }
                }
            }
            finally
            {
                MainWindow.Close(main);
            }
        }
    }
}
