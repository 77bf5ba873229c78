using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Main.BusinessPanel
{
    /// <summary>
    /// The form the business panel opens for its New and Edit item buttons: a new record of a kind, or the selected one.
    /// </summary>
    public class RecordForm : XtraForm
    {
        public RecordForm(EntityType type, PanelRecord record)
        {
            Record = record;
            Text = LanguageService.GetString(record == null ? "BusinessPanel.NewRecord" : "StandardMenuItemFileNew", BusinessPanel.TypeName(type));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 130);
            MinimizeBox = false;
            MaximizeBox = false;

            var name = new TextBox { Name = "txtName", Text = record?.Name ?? "", Location = new Point(12, 12), Width = 336 };
            // a contact's e-mail address; the other kinds have only a name
            var detail = new TextBox { Name = "txtDetail", Text = record?.Detail ?? "", Location = new Point(12, 44), Width = 336, Visible = type == EntityType.Person };
            var ok = new Button { Name = "btnOk", Text = LanguageService.GetString("BusinessPanel.Ok"), DialogResult = DialogResult.OK, Location = new Point(192, 92) };
            var cancel = new Button { Name = "btnCancel", Text = LanguageService.GetString("BusinessPanel.Cancel"), DialogResult = DialogResult.Cancel, Location = new Point(273, 92) };
            Controls.AddRange(new Control[] { name, detail, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The record the form is on; null for a new one.</summary>
        public PanelRecord Record { get; }

        public string RecordName => Controls["txtName"].Text.Trim();

        public string Detail => Controls["txtDetail"].Text.Trim();
    }
}
