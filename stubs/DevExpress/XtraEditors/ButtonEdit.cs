// Stand-in for DevExpress.XtraEditors.ButtonEdit: a text editor with the buttons of its RepositoryItemButtonEdit;
// key presses and button clicks are raised on that repository item with this editor as the sender.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _buttonPanel;

        public ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            _buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            Controls.Add(_buttonPanel);
            TextBox.BringToFront();
            ShowButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ShowButtons();
        }

        private void ShowButtons()
        {
            if (_buttonPanel == null)
            {
                return;
            }
            _buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible)
                {
                    continue;
                }
                EditorButton pressed = editorButton;
                var button = new Button
                {
                    Image = editorButton.Image,
                    Text = editorButton.Image == null ? (string.IsNullOrEmpty(editorButton.Caption) ? "..." : editorButton.Caption) : editorButton.Caption,
                    Enabled = editorButton.Enabled,
                    Width = editorButton.Width > 0 ? editorButton.Width : TextBox.PreferredHeight + 2,
                    Height = TextBox.PreferredHeight,
                    Margin = Padding.Empty,
                    FlatStyle = FlatStyle.Flat
                };
                button.Click += (sender, e) => Properties.RaiseButtonClick(this, pressed);
                _buttonPanel.Controls.Add(button);
            }
        }
    }
}
