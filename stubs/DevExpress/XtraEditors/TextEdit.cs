// Stand-in for DevExpress.XtraEditors.TextEdit: a text box whose text is the EditValue.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private bool _showing;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
            : base(properties)
        {
            TextBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            TextBox.TextChanged += (sender, e) =>
            {
                if (!_showing)
                {
                    EditValue = TextBox.Text;
                }
            };
            TextBox.KeyDown += (sender, e) => OnKeyDown(e);
            Controls.Add(TextBox);
            Height = TextBox.PreferredHeight;
            ApplyProperties();
        }

        internal TextBox TextBox { get; }

        public override string Text
        {
            get => TextBox.Text;
            set => EditValue = value;
        }

        protected override void ShowEditValue()
        {
            _showing = true;
            TextBox.Text = EditValue?.ToString() ?? string.Empty;
            _showing = false;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox == null)
            {
                return;
            }
            TextBox.ReadOnly = Properties.ReadOnly;
            TextBox.MaxLength = ((RepositoryItemTextEdit)Properties).MaxLength > 0 ? ((RepositoryItemTextEdit)Properties).MaxLength : 32767;
            if (Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty)
            {
                TextBox.BackColor = Properties.Appearance.BackColor;
            }
        }
    }
}
