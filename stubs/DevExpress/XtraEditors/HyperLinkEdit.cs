// Stand-in for DevExpress.XtraEditors.HyperLinkEdit: a link showing its EditValue; a click raises OpenLink and,
// unless a handler sets Handled, opens the link with the desktop's launcher.
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : BaseEdit
    {
        private readonly LinkLabel _link;

        public HyperLinkEdit()
            : base(new RepositoryItemHyperLinkEdit())
        {
            _link = new LinkLabel { Dock = DockStyle.Fill, AutoSize = false };
            _link.LinkClicked += (sender, e) => OnLinkClicked();
            Controls.Add(_link);
            ApplyProperties();
        }

        public event OpenLinkEventHandler OpenLink;

        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        protected override void ShowEditValue()
        {
            _link.Text = EditValue?.ToString() ?? string.Empty;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }

        private void OnLinkClicked()
        {
            var args = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, args);
            if (args.Handled || args.EditValue == null)
            {
                return;
            }
            try
            {
                Process.Start(args.EditValue.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, Text);
            }
        }
    }
}
