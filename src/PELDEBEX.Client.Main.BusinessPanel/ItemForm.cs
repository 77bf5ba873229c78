using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.BusinessPanel
{
    /// <summary>
    /// The form the business panel opens for its activity buttons: a new task, opportunity or text message for the
    /// selected record, as a line of text (its subject, name or number) above a second value (due date, amount or message).
    /// </summary>
    public class ItemForm : XtraForm
    {
        public ItemForm(string title, string nameField, string name, string detailField, Control detail)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;

            var nameLabel = new Label { Text = LanguageService.GetString("Modules.Column." + nameField), Location = new Point(12, 15), AutoSize = true };
            var nameBox = new TextBox { Name = "txtName", Text = name, Location = new Point(100, 12), Width = 248 };
            var detailLabel = new Label { Text = LanguageService.GetString("Modules.Column." + detailField), Location = new Point(12, 47), AutoSize = true };
            detail.Location = new Point(100, 44);
            detail.Width = 248;
            var ok = new Button { Name = "btnOk", Text = LanguageService.GetString("BusinessPanel.Ok"), DialogResult = DialogResult.OK, Location = new Point(192, detail.Bottom + 16) };
            var cancel = new Button { Name = "btnCancel", Text = LanguageService.GetString("BusinessPanel.Cancel"), DialogResult = DialogResult.Cancel, Location = new Point(273, detail.Bottom + 16) };
            Controls.AddRange(new[] { nameLabel, nameBox, detailLabel, detail, ok, cancel });
            ClientSize = new Size(360, ok.Bottom + 12);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string ItemName => Controls["txtName"].Text.Trim();
    }
}
