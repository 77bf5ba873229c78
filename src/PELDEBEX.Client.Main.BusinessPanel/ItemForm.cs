using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.BusinessPanel
{
    /// <summary>
    /// The form the business panel opens for its activity buttons: a new item or text message for the selected record, as
    /// a line of text (its subject, name or number) above a second value (due date, amount, message…) where it has one.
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
            Controls.AddRange(new Control[] { nameLabel, nameBox });
            int bottom = nameBox.Bottom;
            if (detail != null)
            {
                var detailLabel = new Label { Text = LanguageService.GetString("Modules.Column." + detailField), Location = new Point(12, 47), AutoSize = true };
                detail.Location = new Point(100, 44);
                detail.Width = 248;
                Controls.AddRange(new[] { detailLabel, detail });
                bottom = detail.Bottom;
            }
            var ok = new Button { Name = "btnOk", Text = LanguageService.GetString("BusinessPanel.Ok"), DialogResult = DialogResult.OK, Location = new Point(192, bottom + 16) };
            var cancel = new Button { Name = "btnCancel", Text = LanguageService.GetString("BusinessPanel.Cancel"), DialogResult = DialogResult.Cancel, Location = new Point(273, bottom + 16) };
            Controls.AddRange(new Control[] { ok, cancel });
            ClientSize = new Size(360, ok.Bottom + 12);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string ItemName => Controls["txtName"].Text.Trim();
    }
}
