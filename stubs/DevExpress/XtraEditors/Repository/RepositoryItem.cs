// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the settings of an editor, shared by the
// controls and bar items that show it; they follow its Changed event.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private BorderStyles _borderStyle;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => OnChanged();
        }

        public event EventHandler Changed;

        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public AppearanceObject Appearance { get; }

        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                OnChanged();
            }
        }

        public BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                OnChanged();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
