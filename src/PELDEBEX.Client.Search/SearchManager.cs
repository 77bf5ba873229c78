using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Search.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;
using PELDEBEX.ServerCluster.Search;

namespace PELDEBEX.Client.Search
{
    /// <summary>
    /// The search: the records whose name contains the searched text; the advanced search also lets the user choose
    /// the kinds of records searched.
    /// </summary>
    [Module(SearchModuleInfoItem.SearchAdvanced, Model = SearchKey)]
    public class SearchManager : RecordPanel
    {
        // Takes a SearchRequestArgs with the text to search for.
        public const string SearchKey = "Search.Supportedkeys.Search";
        private const string SearchAdvancedKey = "Search.Supportedkeys.SearchAdvanced";
        // Shows the kinds of records to search (the older main window's Search Options).
        private const string SearchOptionsKey = "Search.Supportedkeys.SearchOptions";
        private const string KindKeyPrefix = "Search.Kind.";
        private const string ResultsKey = "Search.Results";

        private readonly TextEdit _text = new TextEdit { Width = 320 };
        private readonly CheckedListBox _kinds = new CheckedListBox { Dock = DockStyle.Left, Width = 160, CheckOnClick = true, Visible = false };

        public SearchManager()
        {
            var search = new SimpleButton { AutoSize = true, Text = LanguageService.GetString("Common.Entity.Search") };
            var bar = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(4) };
            bar.Controls.Add(_text);
            bar.Controls.Add(search);
            foreach (string kind in SearchDB.Kinds)
            {
                _kinds.Items.Add(LanguageService.GetString(KindKeyPrefix + kind), true);
            }
            Controls.Add(_kinds);
            Controls.Add(bar);
            search.Click += (sender, e) => RunSearch();
            _text.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    RunSearch();
                }
            };
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(SearchKey, OnSearch);
            AddSupportedAction(SearchAdvancedKey, OnSearchAdvanced);
            AddSupportedAction(SearchOptionsKey, (key, sender, e) =>
            {
                _kinds.Visible = true;
                return EventArgs.Empty;
            });
        }

        protected override void LoadRecords()
        {
            RunSearch();
        }

        private EventArgs OnSearch(string key, object sender, EventArgs e)
        {
            _text.EditValue = ((SearchRequestArgs)e).SearchText;
            RunSearch();
            return EventArgs.Empty;
        }

        // Without a text to search for, opens the advanced search: in the workspace when the panel is shown there,
        // otherwise in a window of its own.
        private EventArgs OnSearchAdvanced(string key, object sender, EventArgs e)
        {
            if (e is SearchRequestArgs)
            {
                return OnSearch(key, sender, e);
            }
            _kinds.Visible = true;
            if (Parent == null)
            {
                using (var window = new XtraForm { Text = LanguageService.GetString("Common.Button.AdvancedSearch"), ClientSize = new Size(720, 480), StartPosition = FormStartPosition.CenterParent })
                {
                    Dock = DockStyle.Fill;
                    window.Controls.Add(this);
                    window.ShowDialog(Global.Global.FrmMain);
                    window.Controls.Remove(this);
                }
            }
            return EventArgs.Empty;
        }

        private void RunSearch()
        {
            string text = _text.Text.Trim();
            var kinds = _kinds.Visible ? SearchDB.Kinds.Where((kind, index) => _kinds.GetItemChecked(index)).ToList() : null;
            var results = ServerProvider.Server.SearchDB.Search(text, kinds);
            Caption = LanguageService.GetString(ResultsKey, results.Count, text);
            ShowRecords(results.Select(result => new { Kind = LanguageService.GetString(KindKeyPrefix + result.Kind), result.Name }), "Kind", "Name");
        }
    }
}
