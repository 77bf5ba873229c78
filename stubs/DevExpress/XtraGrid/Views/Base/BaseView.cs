// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView: a view a GridControl shows; its changes show when it is the main view.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                _gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
                OnViewChanged();
            }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            OnViewChanged();
        }

        internal void OnViewChanged()
        {
            if (_initCount == 0 && _gridControl != null && _gridControl.MainView == this)
            {
                _gridControl.RefreshView();
            }
        }
    }
}
