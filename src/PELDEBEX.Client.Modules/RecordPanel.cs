using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// A panel of another part of the product that the shell shows by name: titled with its caption (by default the
    /// language text of its module name), above the records it is about.
    /// </summary>
    public class RecordPanel : BaseUserControl
    {
        private readonly LabelControl _caption;
        private RecordGrid _grid;

        public RecordPanel()
        {
            _caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            Controls.Add(_caption);
        }

        protected string Caption
        {
            get => _caption.Text;
            set => _caption.Text = value;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (string.IsNullOrEmpty(Caption))
            {
                Caption = LanguageService.GetString(ModuleInfo?.Name ?? GetType().FullName);
            }
            LoadRecords();
        }

        /// <summary>Shows the records the panel is about when it is first shown (a panel serving several names knows its name then).</summary>
        protected virtual void LoadRecords()
        {
        }

        /// <summary>Shows the given properties of the rows in the panel's grid, which fills the room the other controls leave.</summary>
        protected void ShowRecords(IEnumerable rows, params string[] fields)
        {
            if (_grid == null)
            {
                _grid = new RecordGrid();
                Controls.Add(_grid);
                _grid.BringToFront();
            }
            _grid.ShowRecords(rows, fields);
        }
    }
}
