// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor control holding an EditValue, set up by its Properties.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : UserControl
    {
        private object _editValue;

        protected BaseEdit(RepositoryItem properties)
        {
            Properties = properties;
            Properties.Changed += (sender, e) => ApplyProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItem Properties { get; }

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
                ShowEditValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows the current EditValue in the inner control.</summary>
        protected abstract void ShowEditValue();

        /// <summary>Applies the Properties' settings to the inner control.</summary>
        protected virtual void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
        }
    }
}
