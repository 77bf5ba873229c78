using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Document;

namespace PELDEBEX.Client.Main.Shell
{
    // Asked when the user exits with documents still checked out: lists them and answers Yes to exit anyway, No to
    // stay.
    public class FrmCheckedOutDocuments : XtraForm
    {
        private const string CaptionKey = "Form.Main.Shell.FrmCheckedOutDocuments.Caption";
        private const string MessageKey = "Form.Main.Shell.FrmCheckedOutDocuments.Message";
        private const string NameColumnKey = "Form.Main.Shell.FrmCheckedOutDocuments.Column.Name";
        private const string CheckedOutOnColumnKey = "Form.Main.Shell.FrmCheckedOutDocuments.Column.CheckedOutOn";
        private const string ExitKey = "Form.Main.Shell.FrmCheckedOutDocuments.Button.Exit";
        private const string StayKey = "Form.Main.Shell.FrmCheckedOutDocuments.Button.Stay";

        private readonly GridControl _grid;
        private IList<DocumentLong> _documents;

        public FrmCheckedOutDocuments()
        {
            var message = new LabelControl
            {
                AutoSizeMode = LabelAutoSizeMode.None,
                Dock = DockStyle.Top,
                Padding = new Padding(8),
                Height = 56,
                Text = LanguageService.GetString(MessageKey, LanguageService.ProductName)
            };
            message.Appearance.Options.UseTextOptions = true;
            message.Appearance.TextOptions.VAlignment = VertAlignment.Top;

            var view = new GridView();
            view.Columns.AddRange(new[]
            {
                ReadOnlyColumn(nameof(DocumentLong.Name), NameColumnKey, 0),
                ReadOnlyColumn(nameof(DocumentLong.CheckedOutOn), CheckedOutOnColumnKey, 1)
            });
            view.OptionsView.ShowGroupPanel = false;
            _grid = new GridControl { Dock = DockStyle.Fill };
            _grid.MainView = view;

            var exit = new SimpleButton
            {
                AutoSize = true,
                DialogResult = DialogResult.Yes,
                Text = LanguageService.GetString(ExitKey)
            };
            var stay = new SimpleButton
            {
                AutoSize = true,
                DialogResult = DialogResult.No,
                Text = LanguageService.GetString(StayKey)
            };
            var buttons = new FlowLayoutPanel
            {
                AutoSize = true,
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                Padding = new Padding(8)
            };
            buttons.Controls.Add(stay);
            buttons.Controls.Add(exit);

            Text = LanguageService.GetString(CaptionKey);
            ClientSize = new Size(480, 320);
            Controls.Add(_grid);
            Controls.Add(buttons);
            Controls.Add(message);
            AcceptButton = stay;
            CancelButton = stay;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        // The documents the user has checked out.
        public IList<DocumentLong> Documents
        {
            get => _documents;
            set
            {
                _documents = value;
                _grid.DataSource = value;
            }
        }

        private static GridColumn ReadOnlyColumn(string fieldName, string captionKey, int visibleIndex)
        {
            var column = new GridColumn
            {
                Caption = LanguageService.GetString(captionKey),
                FieldName = fieldName,
                VisibleIndex = visibleIndex,
                Width = 200
            };
            column.OptionsColumn.AllowEdit = false;
            return column;
        }
    }
}
