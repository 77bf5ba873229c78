using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Dashboard.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;
using PELDEBEX.Client.Reporting;

namespace PELDEBEX.Client.Dashboard
{
    /// <summary>
    /// The tiled dashboard: one tile per gadget (a report and its records); in edit mode each tile can be removed.
    /// </summary>
    [Module(DashboardName)]
    public class DashboardPanel : RecordPanel
    {
        public const string DashboardName = "Dashboard.Modules.Dashboard";
        private const string SwitchEditModeKey = "Dashboard.SupportedKeys.SwitchEditMode";
        private const string RemoveKey = "Dashboard.Button.RemoveGadget";

        private readonly FlowLayoutPanel _tiles = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private bool _editMode;

        public DashboardPanel()
        {
            Controls.Add(_tiles);
            _tiles.BringToFront();
            RegisterHandlers();
        }

        /// <summary>The gadgets on the dashboard, by the name of their report, for the rest of the session.</summary>
        public static IList<string> Gadgets { get; } = new List<string> { ReportPanel.TaskWithLatestActivitiesReport, ReportPanel.OpportunityReport };

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(SwitchEditModeKey, OnSwitchEditMode);
        }

        /// <summary>Shows a tile for each gadget, with its report's records as they are now.</summary>
        public void ShowGadgets()
        {
            foreach (Control tile in _tiles.Controls.Cast<Control>().ToList())
            {
                tile.Dispose();
            }
            foreach (string gadget in Gadgets)
            {
                var tile = new GroupControl { Text = LanguageService.GetString(gadget), Size = new Size(460, 260), Padding = new Padding(4) };
                var grid = new RecordGrid();
                (IList rows, string[] fields) = ReportPanel.RecordsOf(gadget);
                grid.ShowRecords(rows, fields);
                var remove = new SimpleButton { Text = LanguageService.GetString(RemoveKey), Dock = DockStyle.Bottom, Visible = _editMode };
                remove.Click += (sender, e) =>
                {
                    Gadgets.Remove(gadget);
                    ShowGadgets();
                };
                tile.Controls.Add(grid);
                tile.Controls.Add(remove);
                _tiles.Controls.Add(tile);
            }
        }

        protected override void LoadRecords()
        {
            ShowGadgets();
        }

        private EventArgs OnSwitchEditMode(string key, object sender, EventArgs e)
        {
            _editMode = ((SwitchEditModeEventArgs)e).EditMode;
            ShowGadgets();
            return EventArgs.Empty;
        }
    }
}
