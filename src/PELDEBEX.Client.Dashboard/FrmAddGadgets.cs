using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;
using PELDEBEX.Client.Reporting;

namespace PELDEBEX.Client.Dashboard
{
    /// <summary>
    /// The add-gadgets dialog: the gadgets not yet on the dashboard; those the user checks are added to it.
    /// </summary>
    [Module("Dashboard.Modules.AddGadgets")]
    public class FrmAddGadgets : RecordWindow
    {
        private const string AddKey = "Dashboard.Button.AddGadgets";
        private const string CancelKey = "Common.Button.Cancel";

        private readonly CheckedListBox _gadgets = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly List<string> _names = new List<string>();

        public FrmAddGadgets()
        {
            var add = new SimpleButton { AutoSize = true, DialogResult = DialogResult.OK, Text = LanguageService.GetString(AddKey) };
            var cancel = new SimpleButton { AutoSize = true, DialogResult = DialogResult.Cancel, Text = LanguageService.GetString(CancelKey) };
            var buttons = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(add);
            Controls.Add(_gadgets);
            _gadgets.BringToFront();
            Controls.Add(buttons);
            AcceptButton = add;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(360, 360);
            add.Click += (sender, e) => AddChecked();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                _names.Clear();
                _names.AddRange(ReportPanel.Names.Except(DashboardPanel.Gadgets));
                _gadgets.Items.Clear();
                _gadgets.Items.AddRange(_names.Select(name => (object)LanguageService.GetString(name)).ToArray());
            }
        }

        private void AddChecked()
        {
            foreach (int index in _gadgets.CheckedIndices)
            {
                DashboardPanel.Gadgets.Add(_names[index]);
            }
            (ModuleInfoCollection.InstanceOf()[DashboardPanel.DashboardName].PrimaryModule as DashboardPanel)?.ShowGadgets();
        }
    }
}
