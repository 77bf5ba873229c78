// Stand-in for DevExpress.XtraBars.BarEditItem: an editor in a bar, shown by its repository item's kind: a progress
// bar (EditValue within Minimum/Maximum), a ButtonEdit or TextEdit hosted in the strip, or else a label with the value.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private RepositoryItem _edit;
        private object _editValue;
        private int _editWidth = 100;

        public RepositoryItem Edit
        {
            get => _edit;
            set
            {
                if (_edit == value)
                {
                    return;
                }
                if (_edit != null)
                {
                    _edit.Changed -= OnEditChanged;
                }
                _edit = value;
                if (_edit != null)
                {
                    _edit.Changed += OnEditChanged;
                }
                RecreateLinks();
            }
        }

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                UpdateLinks();
            }
        }

        public int EditWidth
        {
            get => _editWidth;
            set
            {
                _editWidth = value;
                UpdateLinks();
            }
        }

        public int Width
        {
            get => EditWidth;
            set => EditWidth = value;
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            if (_edit is RepositoryItemProgressBar)
            {
                return new ToolStripProgressBar { AutoSize = false };
            }
            BaseEdit editor = _edit is RepositoryItemButtonEdit buttonEdit ? new ButtonEdit(buttonEdit)
                : _edit is RepositoryItemTextEdit textEdit ? new BarTextEdit(textEdit) : null;
            if (editor == null)
            {
                var label = new ToolStripStatusLabel();
                label.Click += (sender, e) => OnLinkClick(link);
                return label;
            }
            editor.EditValue = _editValue;
            editor.EditValueChanged += (sender, e) => EditValue = editor.EditValue;
            editor.Enter += (sender, e) => Manager?.SetActiveEditor(editor, true);
            editor.Leave += (sender, e) => Manager?.SetActiveEditor(editor, false);
            return new ToolStripControlHost(editor) { AutoSize = false };
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem)
        {
            string tip = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            stripItem.Enabled = Enabled;
            if (stripItem is ToolStripProgressBar progressBar)
            {
                var properties = (RepositoryItemProgressBar)_edit;
                int minimum = Math.Min(properties.Minimum, properties.Maximum);
                int maximum = Math.Max(properties.Minimum, properties.Maximum);
                int value = Math.Max(minimum, Math.Min(maximum, ToInt(_editValue)));
                progressBar.Minimum = minimum;
                progressBar.Maximum = maximum;
                progressBar.Value = value;
                progressBar.Size = new Size(_editWidth, progressBar.Height);
                string title = maximum > minimum ? (100L * (value - minimum) / (maximum - minimum)) + "%" : string.Empty;
                progressBar.ToolTipText = properties.ShowTitle ? (string.IsNullOrEmpty(tip) ? title : tip + " " + title) : tip;
            }
            else if (stripItem is ToolStripControlHost host)
            {
                var editor = (BaseEdit)host.Control;
                editor.EditValue = _editValue;
                editor.MinimumSize = new Size(_editWidth, 0);
                editor.Size = new Size(_editWidth, editor.Height);
                host.Size = new Size(_editWidth, editor.Height);
                host.ToolTipText = tip;
            }
            else
            {
                ApplyCommon(link, stripItem, true);
                stripItem.Text = _editValue?.ToString() ?? Caption ?? string.Empty;
            }
        }

        internal override void ReleaseStripItem(ToolStripItem stripItem)
        {
            if (stripItem is ToolStripControlHost host && host.Control is BaseEdit editor)
            {
                Manager?.SetActiveEditor(editor, false);
            }
        }

        private void OnEditChanged(object sender, EventArgs e)
        {
            UpdateLinks();
        }

        private static int ToInt(object value)
        {
            try
            {
                return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return 0;
            }
        }

        /// <summary>A TextEdit that shows the item's own RepositoryItemTextEdit.</summary>
        private sealed class BarTextEdit : TextEdit
        {
            public BarTextEdit(RepositoryItemTextEdit properties)
                : base(properties)
            {
            }
        }
    }
}
