using PELDEBEX.Client.Language;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class LanguageServiceTests
    {
        [Fact]
        public void GetStringReturnsTheEnglishTextAndFormatsItsArguments()
        {
            LanguageService.Init();

            Assert.Equal("Exit", LanguageService.GetString("Form.Main.Shell.frmMain.Menu.File.Exit"));
            Assert.Equal("New Contact", LanguageService.GetString("1010", "Contact"));
        }
    }
}
