using System.Windows.Forms;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Scan.LogPanel.EventArgs;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Main.Shell;

namespace PELDEBEX.Client.Scan.LogPanel
{
    // The alert of a scanned document addressed to the user, or of how many arrived at once; a click opens the scan
    // station.
    public class ScanAlerter : Alerter<ScanDocument>
    {
        public ScanAlerter(Form form, ScanDocument args) : base(form, args, LanguageService.GetString("UI_NEW_OBJECT_ALERT_TITLE", ScanName), args.Name) { }

        public ScanAlerter(Form form, int itemCount) : base(form, itemCount) { }

        private static string ScanName => LanguageService.GetString(ShellLanguage.SCAN_S);

        protected override void Open()
        {
            ModuleInfoCollection.InstanceOf()[Framework.Name.Form.Scan].CreateModule(true).ShowUI(false, m_form, true);
        }

        protected override string Text
        {
            get { return m_itemCount > 1 ? LanguageService.GetString(ShellLanguage.NEW_ITEM, m_itemCount, ScanName.ToLower()) : m_text; }
        }

        protected override string Caption
        {
            get { return m_itemCount > 1 ? LanguageService.GetString(ShellLanguage.YOU_HAVE_NEW, ScanName.ToLower()) : m_caption; }
        }

        // a scan arrives as a document does by mail
        protected override System.Drawing.Image Image
        {
            get { return m_imageList.Images[Control32IconList.Email]; }
        }
    }
}
