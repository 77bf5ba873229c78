using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell;
using PELDEBEX.ServerCluster.License;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class AboutAndNewVersionTests
    {
        public AboutAndNewVersionTests()
        {
            LanguageService.Init();
        }

        private static string TextOf(Control form, string name)
        {
            return form.Controls.Find(name, true).Single().Text;
        }

        [Fact]
        public void AboutBoxShowsTheProductNameAndVersionTexts()
        {
            Global.Global.ClientUserLicense = new UserLicense { Organization = "Northwind" };
            Global.Global.CurrentConnection = new Connection { Username = "anna" };
            try
            {
                using (var about = new frmAbout())
                {
                    about.Show();

                    string productName = LanguageService.GetString("ProductName");
                    Assert.NotEqual("ProductName", productName);
                    Assert.Contains(productName, about.Text);
                    Assert.Equal(productName, TextOf(about, "m_lblName"));
                    Assert.Equal(Version.MajorVersion, TextOf(about, "m_lblVersion"));
                    Assert.Equal("Northwind", TextOf(about, "m_lblLicense"));
                    Assert.Equal("anna", TextOf(about, "m_lblUserName"));
                    Assert.DoesNotContain("Form.Main.Shell", TextOf(about, "m_lblInfoVersion"));
                }
            }
            finally
            {
                Global.Global.ClientUserLicense = null;
                Global.Global.CurrentConnection = null;
            }
        }

        [Fact]
        public void NewVersionDialogShowsProductAndVersionAndItsLinkOpensTheProductWebSite()
        {
            using (var dialog = new FrmNewVersionAvailable("PELDEBEX CRM", "9.4.2"))
            {
                dialog.Show();
                Assert.Contains("PELDEBEX CRM", TextOf(dialog, "labelProduct"));
                Assert.Contains("9.4.2", TextOf(dialog, "labelProduct"));

                HyperLinkEdit url = dialog.Controls.OfType<HyperLinkEdit>().Single();
                object opened = null;
                url.OpenLink += (sender, e) =>
                {
                    opened = e.Handled ? null : e.EditValue;
                    e.Handled = true;
                };
                LinkLabel link = url.Controls.OfType<LinkLabel>().Single();
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

                Assert.Equal(LanguageService.ProductWebSite, opened);
            }
        }
    }
}
