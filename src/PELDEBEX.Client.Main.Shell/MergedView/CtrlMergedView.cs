/*
 * Stacks two composite views vertically: a database view on top, holding the business-panel and
 * content modules, and a log view below, holding the history-panel and marquee modules, with a
 * splitter between. Registered actions switch between showing both, only the top or only the
 * bottom. Each switch saves the current arrangement through the shared Layout store under the
 * outgoing mode's name, then loads the arrangement stored for the new mode. Other actions are
 * forwarded to the child modules, and the business panel's events are re-raised with this control
 * as sender.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs;
using PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Global;

namespace PELDEBEX.Client.Main.Shell
{
    [Module("Main.Shell.Modules.CtrlMergedView")]
    public sealed class CtrlMergedView : BaseUserControl
    {
        #region declaration block

        private PanelControl m_pnlDatabase;
        private PanelControl m_pnlLog;
        private SplitterControl m_splitter;

        private CtrlDatabase m_ctrlDatabase;
        private CtrlLog m_ctrlLog;

        private IModule m_moduleBrowserView;
        private IModule m_moduleContentView;

        private IModule m_ctrlMarquee;
        private IModule m_historyPanel;

        private enum ViewMode
        {
            None = 0,
            Both = 1,
            Top = 2,
            Bottom = 3
        } ;

        /// <summary>
        /// Starts as None, so the first mode switch saves the initial arrangement under the name
        /// "None"; the enum member's ToString is the layout key.
        /// </summary>
        private ViewMode m_curCtlDispMode = ViewMode.None;

        /// <summary>
        /// Whether the business-relations panel is currently widened by
        /// OnSetBusinessRelationsWidth.
        /// </summary>
        private bool m_ifDouble;
        // the width before it was doubled, which un-doubling restores
        private int m_singleWidth;

        private System.ComponentModel.Container components;

        #endregion

        #region constructor block

        public CtrlMergedView()
        {
            // Order matters: InitializeComponent creates the panels that InitControls fills, and
            // InitControls creates m_moduleBrowserView, which RegisterHandlers subscribes to.
            InitializeComponent();

            InitControls();

            RegisterHandlers();
        }

        private void InitControls()
        {
            m_moduleBrowserView =
                ModuleInfoCollection.InstanceOf()[Constants.MODULE_BUSINESSPANEL].CreateModule(this,
                    new
                        LoadOptionsArgs(true, true, true, Global.Global.IsEnabled(ServerCluster.License.ClientFeatureType.TimeSegment),
                            false,
                            null,
                            null,
                            null,
                            null,
                            null), true);

            m_moduleContentView =
                ModuleInfoCollection.InstanceOf()[Constants.MODULE_CONTENTPANEL].CreateModule(this, true);

            m_ctrlMarquee =
                ModuleInfoCollection.InstanceOf()[Constants.MODULE_CTRLMARQUEE].CreateModule(this, true);

            m_historyPanel =
                ModuleInfoCollection.InstanceOf()[Constants.MODULE_HISTORY_PANEL].CreateModule(this, true);

            m_ctrlMarquee.RegisterHandlers();

            m_ctrlDatabase = new CtrlDatabase();
            m_ctrlDatabase.LoadControls(m_moduleBrowserView, m_moduleContentView);
            m_ctrlDatabase.Dock = DockStyle.Fill;
            m_pnlDatabase.Controls.Add(m_ctrlDatabase);

            m_ctrlLog = new CtrlLog();
            // The history panel takes CtrlLog's left new-items slot and the marquee takes its
            // preview slot, so the per-type geometry from ShowItemLayout applies to them.
            m_ctrlLog.LoadControls(m_historyPanel, m_ctrlMarquee);
            m_ctrlLog.Dock = DockStyle.Fill;
            m_pnlLog.Controls.Add(m_ctrlLog);
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();

            AddSupportedAction(Constants.ACTION_ABOVEANDBELOW, OnAboveAndBelow, false);
            AddSupportedAction(Constants.ACTION_ABOVE, OnAbove, false);
            AddSupportedAction(Constants.ACTION_BELOW, OnBelow, false);
            AddSupportedAction(Constants.ACTION_SHOWBUSINESSPANEL, OnShowBusinessPanel, false);
            AddSupportedAction(Constants.ACTION_SHOWTAB, OnShowTab, false);
            AddSupportedAction(Constants.ACTION_TOGGLECALL, OnToggleCall, false);
            AddSupportedAction(Constants.ACTION_SETBUSINESSRELATIONSWIDTH, OnSetBusinessRelationsWidth, false);

            // register events' handlers
            m_moduleBrowserView.AddSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, OnBusinessPanelChanged, false);
            m_moduleBrowserView.AddSupportedEvent(Constants.EVENT_SYNCREMOTEVIEWOFBUSSINESSPANEL, OnSyncRemoteView, false);
        }


        /// <summary>
        /// Re-raises the business panel's change with this control as sender and the same
        /// arguments, then returns null.
        /// </summary>
        private System.EventArgs OnBusinessPanelChanged(object sender, object key, System.EventArgs e)
        {
            // relay to my parent
            RaiseSupportedEvent(Constants.EVENT_BUSINESSPANELCHANGED, this, e);

            return null;
        }

        private System.EventArgs OnSyncRemoteView(object sender, object key, System.EventArgs e)
        {
            // relay to my parent
            RaiseSupportedEvent(Constants.EVENT_SYNCREMOTEVIEWOFBUSSINESSPANEL, this, e);

            return null;
        }
        #endregion

        #region action handler block

        private System.EventArgs OnToggleCall(object sender, object key, System.EventArgs e)
        {
            // toggle call
            m_moduleBrowserView.PerformAction(Constants.ACTION_TOGGLECALL, this, e);

            return null;
        }

        /// <summary>
        /// Doubling stores the current width, then widens the panel to the smaller of twice that
        /// width and 90% of the database view's client width. For example, a width of 250 with a
        /// client width of 1024 gives 500 and 922, so 500 is used; a width of 600 gives 1200 and
        /// 922, so 922 is used. Un-doubling restores the stored width.
        /// </summary>
        private System.EventArgs OnSetBusinessRelationsWidth(object sender, object key, System.EventArgs e)
        {
            // e must be a SetBusinessRelationsWidthArgs; any other type throws
            // InvalidCastException.
            var args = (SetBusinessRelationsWidthArgs)e;

            // A repeated request for the current state is ignored, so m_singleWidth is never
            // overwritten by an already doubled width.
            if (args.IfDouble != m_ifDouble)
            {
                if (args.IfDouble)
                {
                    // set to double the current width
                    m_singleWidth = m_ctrlDatabase.BusinessRelationsWidth;
                    var maxWidth = m_ctrlDatabase.BusinessRelationsWidth * 2;
                    var newWidth = Convert.ToInt32(m_ctrlDatabase.ClientSize.Width * 0.9);
                    var assignWidth = newWidth < maxWidth ? newWidth : maxWidth;
                    m_ctrlDatabase.BusinessRelationsWidth = assignWidth;
                }
                else
                {
                    m_ctrlDatabase.BusinessRelationsWidth = m_singleWidth;
                }

                m_ifDouble = args.IfDouble;
            }

            return System.EventArgs.Empty;
        }

        private System.EventArgs OnAbove(object sender, object key, System.EventArgs e)
        {
            // save to old layout
            SaveOldLayout();

            // The save above runs even when the mode is unchanged, so a repeated request still
            // stores the current arrangement, without reloading it.
            if (m_curCtlDispMode == ViewMode.Top)
                return System.EventArgs.Empty;

            // Suspending layout applies the visibility and dock changes in one pass; the database
            // panel is docked Fill so it takes the whole area while the log panel is hidden.
            SuspendLayout();
            m_pnlDatabase.Show();
            m_pnlLog.Hide();
            m_splitter.Hide();
            m_pnlDatabase.Dock = DockStyle.Fill;
            ResumeLayout();

            // The mode must be set before LoadNewLayout, which uses it as the key.
            m_curCtlDispMode = ViewMode.Top;

            LoadNewLayout();

            return System.EventArgs.Empty;
        }

        private System.EventArgs OnBelow(object sender, object key, System.EventArgs e)
        {
            // save to old layout
            SaveOldLayout();

            if (m_curCtlDispMode == ViewMode.Bottom)
                return System.EventArgs.Empty;

            SuspendLayout();
            m_pnlDatabase.Hide();
            m_pnlLog.Show();
            m_splitter.Hide();
            m_pnlLog.Dock = DockStyle.Fill;
            ResumeLayout();

            m_curCtlDispMode = ViewMode.Bottom;

            LoadNewLayout();

            return System.EventArgs.Empty;
        }

        private System.EventArgs OnAboveAndBelow(object sender, object key, System.EventArgs e)
        {
            // save to old layout
            SaveOldLayout();

            if (m_curCtlDispMode == ViewMode.Both)
                return System.EventArgs.Empty;

            SuspendLayout();
            m_pnlDatabase.Show();
            m_pnlLog.Show();
            m_splitter.Show();
            // Resets the database panel to Top, because OnAbove may have left it docked Fill, and
            // being docked first, it would then leave no room for the log panel.
            m_pnlDatabase.Dock = DockStyle.Top;
            m_pnlLog.Dock = DockStyle.Fill;
            ResumeLayout();

            m_curCtlDispMode = ViewMode.Both;

            LoadNewLayout();

            return System.EventArgs.Empty;
        }

        private System.EventArgs OnShowBusinessPanel(object sender, object key, System.EventArgs e)
        {
            m_moduleBrowserView.PerformAction(Constants.ACTION_SHOWBUSINESSPANEL, this, e);

            return System.EventArgs.Empty;
        }

        /// <summary>
        /// The log view's geometry for the tab's item type is applied before the history panel is
        /// told to show the tab; e must be a ShowTabPageArgs, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private System.EventArgs OnShowTab(object sender, object key, System.EventArgs e)
        {
            // adjust history panel
            var args = (Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs)e;
            m_ctrlLog.ShowItemLayout(args.Type);

            m_historyPanel.PerformAction(Constants.ACTION_SHOWTAB, this, e);

            return System.EventArgs.Empty;
        }

        #endregion

        #region private helper methods

        private void SaveOldLayout()
        {
            // The key is the mode name, for example "Top" after OnAbove, so each of the four modes
            // keeps its own stored arrangement.
            PELDEBEX.Client.Config.Layout.InstanceOf().SaveLayout(Constants.MODULE_MERGED_VIEW, m_curCtlDispMode.ToString(), this);
        }

        private void LoadNewLayout()
        {
            PELDEBEX.Client.Config.Layout.InstanceOf().LoadLayout(Constants.MODULE_MERGED_VIEW, m_curCtlDispMode.ToString(), this);
        }

        #endregion

        #region dispose overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposal stores the arrangement of whichever mode is in force at that time.
                SaveOldLayout();
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region component designer generated code

        /// <summary>
        /// Controls are added in the order log, splitter, database, and WinForms docks from the end
        /// of the collection, so the database panel takes the top 360 pixels, the splitter the next
        /// 6 and the log panel fills the remaining 402.
        /// </summary>
        private void InitializeComponent()
        {
            m_pnlDatabase = new PanelControl();
            m_pnlLog = new PanelControl();
            m_splitter = new SplitterControl();
            ((System.ComponentModel.ISupportInitialize)m_pnlDatabase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_pnlLog).BeginInit();
            SuspendLayout();
            //
            // m_pnlDatabase
            //
            m_pnlDatabase.BorderStyle = BorderStyles.NoBorder;
            m_pnlDatabase.Dock = DockStyle.Top;
            m_pnlDatabase.Location = new System.Drawing.Point(0, 0);
            m_pnlDatabase.Name = nameof(m_pnlDatabase);
            m_pnlDatabase.Size = new System.Drawing.Size(1024, 360);
            m_pnlDatabase.TabIndex = 0;
            //
            // m_pnlLog
            //
            m_pnlLog.BorderStyle = BorderStyles.NoBorder;
            m_pnlLog.Dock = DockStyle.Fill;
            m_pnlLog.Location = new System.Drawing.Point(0, 366);
            m_pnlLog.Name = nameof(m_pnlLog);
            m_pnlLog.Size = new System.Drawing.Size(1024, 402);
            m_pnlLog.TabIndex = 1;
            //
            // m_splitter
            //
            m_splitter.Dock = DockStyle.Top;
            m_splitter.Location = new System.Drawing.Point(0, 360);
            m_splitter.Name = nameof(m_splitter);
            m_splitter.Size = new System.Drawing.Size(1024, 6);
            m_splitter.TabIndex = 3;
            m_splitter.TabStop = false;
            //
            // CtrlMergedView
            //
            Controls.Add(m_pnlLog);
            Controls.Add(m_splitter);
            Controls.Add(m_pnlDatabase);
            Name = nameof(CtrlMergedView);
            Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)m_pnlDatabase).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_pnlLog).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
