// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization: user customization; column moving is applied, the rest remembered.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        private readonly Action _changed;
        private bool _allowColumnMoving = true;

        internal GridOptionsCustomization(Action changed)
        {
            _changed = changed;
        }

        public bool AllowFilter { get; set; } = true;

        public bool AllowGroup { get; set; } = true;

        public bool AllowQuickHideColumns { get; set; } = true;

        public bool AllowColumnMoving
        {
            get => _allowColumnMoving;
            set
            {
                _allowColumnMoving = value;
                _changed();
            }
        }
    }
}
