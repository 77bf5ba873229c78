/*
 * Combines two composite views and shows either one of them alone or both stacked with a splitter.
 * The database view holds the business and content modules, and the log view holds the new-items
 * and preview modules. The constructor creates the four modules by registry key, wraps them in
 * ctrlDatabase and ctrlLog and puts each into its own panel. Only then does it register handlers,
 * since subscribing to the business module's events needs that module to exist. Incoming shell
 * actions change which panels are shown, resize the business relations area, or are forwarded to a
 * module; two business panel events are re-raised under shell keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraEditors;

using PELDEBEX.Client.Global;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Main.NewItemPanel;
using PELDEBEX.Client.Framework.Main.Shell;
using PELDEBEX.ServerCluster.License;

namespace PELDEBEX.Client.Main.Shell
{
    [Module("Main.Shell.Modules.ctrlMergedView")]
    public class ctrlMergedView : BaseUserControl
    {
        #region Logging Services
        private static readonly ILog m_logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        /// <summary>
        /// Which panels are in Controls: Top is the database panel alone, Bottom the log panel
        /// alone, Both all three. None holds only before the first show action, so that action
        /// always builds the view.
        /// </summary>
        enum ShowMode
        {
            None,
            Both,
            Top,
            Bottom
        }

        #region Member Variables

        private System.ComponentModel.Container components = null;

        private DevExpress.XtraEditors.PanelControl m_pnlDatabase;
        private DevExpress.XtraEditors.PanelControl m_pnlLog;
        private DevExpress.XtraEditors.SplitterControl m_splitter;


        private ctrlDatabase m_ctrlDatabase;
        private ctrlLog m_ctrlLog;

        private IModule m_modBusinessPanel;
        private IModule m_modNewItemLog;
        private IModule m_modPreviewPanel;
        private IModule m_modContentPanel;

        private ShowMode m_showMode = ShowMode.None;

        /// <summary>
        /// True while the business relations width is doubled. Requests for the state already in
        /// force are ignored, which keeps m_iSingleWidth from being overwritten with a doubled
        /// width.
        /// </summary>
        private bool m_ifBusinessRelationsDouble = false;
        // the width before it was doubled, which un-doubling restores
        private int m_iSingleWidth;

        #endregion

        #region Constructors and Dispose
        
        public ctrlMergedView()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Insert any constructor code after the InitializeComponent call
            InitControls();
            RegisterHandlers();
        }

        private void InitControls()
        {
            // Modules are looked up by key in the shared module collection. One of the business
            // panel's load options depends on whether the address and business admin suite feature
            // is enabled.
            m_modBusinessPanel = ModuleInfoCollection.InstanceOf()
                ["Main.BusinessPanel.Modules.ctrlBusinessPanel"].CreateModule(this,
                new PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs.LoadOptionsArgs(
                true, true, true, Global.Global.IsEnabled(ClientFeatureType.AddressAndBusinessAdminSuite), false), true);
            
            m_modContentPanel   = ModuleInfoCollection.InstanceOf()
                ["Main.ContentPanel.Modules.ctrlContentPanel"].CreateModule(this, true);

            m_modPreviewPanel   = ModuleInfoCollection.InstanceOf()
                ["Main.PreviewPanel.Modules.ctrlPreview"].CreateModule(this, true);
            m_modNewItemLog     = ModuleInfoCollection.InstanceOf()
                ["Main.NewItemPanel.Modules.ctrlNewItemPanel"].CreateModule(this, true);

            m_modPreviewPanel.RegisterHandlers();

            // ctrlDatabase receives the business and content modules and ctrlLog the new-items and
            // preview modules; each composite then fills the panel it is placed in.
            m_ctrlDatabase = new ctrlDatabase();
            m_ctrlDatabase.loadControls(m_modBusinessPanel, m_modContentPanel);
            m_ctrlDatabase.Dock = DockStyle.Fill;

            m_ctrlLog = new ctrlLog();
            m_ctrlLog.loadControls(m_modNewItemLog, m_modPreviewPanel);
            m_ctrlLog.Dock = DockStyle.Fill;

            m_ctrlDatabase.Dock = DockStyle.Fill;
            m_pnlDatabase.Controls.Add(m_ctrlDatabase);

            m_ctrlLog.Dock = DockStyle.Fill;
            m_pnlLog.Controls.Add(m_ctrlLog);

        }

        /// <summary>
        /// Registers the actions this view answers and subscribes to two business panel events. It
        /// uses m_modBusinessPanel, so it must run after InitControls.
        /// </summary>
        public override void RegisterHandlers()
        {
            base.RegisterHandlers();

            AddSupportedAction("Main.Shell.SupportedKeys.ShowMergedViewAll", new ActionModuleHandler(OnShowMergedViewAll));
            AddSupportedAction("Main.Shell.SupportedKeys.ShowMergedViewDatabase", new ActionModuleHandler(OnShowMergedViewDatabase));
            AddSupportedAction("Main.Shell.SupportedKeys.ShowMergedViewLog", new ActionModuleHandler(OnShowMergedViewLog));

            AddSupportedAction("Main.Shell.SupportedKeys.ShowTabPageDatabase", new ActionModuleHandler(OnShowTabPageDatabase));
            AddSupportedAction("Main.Shell.SupportedKeys.ShowTabPageLog", new ActionModuleHandler(OnShowTabPageLog));

            AddSupportedAction("Main.Shell.SupportedKeys.ClickItem", new ActionModuleHandler(OnClickItem));

            AddSupportedAction("Main.Shell.SupportedKeys.SetBusinessRelationsWidth", new ActionModuleHandler(OnSetBusinessRelationsWidth));

            m_modBusinessPanel.AddSupportedEvent("Main.BusinessPanel.EventKeys.ItemStateChanged", new EventModuleHandler(OnItemStateChanged));
            m_modBusinessPanel.AddSupportedEvent("Main.BusinessPanel.EventKeys.SelectedTabPageChanged", new EventModuleHandler(OnSelectedTabPageChanged));
        }

        /// <summary>
        /// Re-raises the business panel's event under the shell's key with this control as sender,
        /// passing the arguments through unchanged.
        /// </summary>
        private System.EventArgs OnItemStateChanged(object key, object sender, System.EventArgs e)
        {

            RaiseSupportedEvent("Main.Shell.EventKeys.ItemStateChanged", this, e);
            return null;
        }

        private System.EventArgs OnSelectedTabPageChanged(object key, object sender, System.EventArgs e)
        {
            RaiseSupportedEvent("Main.Shell.EventKeys.SelectedTabPageChanged", this, e);
            return null;
        }

        private System.EventArgs OnClickItem(object key, object sender, System.EventArgs e)
        {
            m_modBusinessPanel.PerformAction("Main.BusinessPanel.SupportedKeys.ClickItem", this, e);
            return null;
        }

        /// <summary>
        /// Casts e to SetBusinessRelationsWidthArgs, so any other argument type throws. Doubling
        /// stores the current width and sets the lesser of twice that width and 90% of the database
        /// view's client width. For example, width 300 in a 1000-pixel view gives min(900, 600) =
        /// 600, and width 500 gives min(900, 1000) = 900. Un-doubling restores the stored width.
        /// </summary>
        private System.EventArgs OnSetBusinessRelationsWidth(object key, object  sender, System.EventArgs e)
        {
            global::PELDEBEX.Client.Framework.Main.Shell.EventArgs.SetBusinessRelationsWidthArgs args =
                (global::PELDEBEX.Client.Framework.Main.Shell.EventArgs.SetBusinessRelationsWidthArgs)e;

            if (args.IfDouble != m_ifBusinessRelationsDouble)
            {
                if (args.IfDouble)
                {
                    m_iSingleWidth = m_ctrlDatabase.BusinessRelationsWidth;
                    int iDoubleWidth = m_ctrlDatabase.BusinessRelationsWidth * 2;
                    int ioneTenthBarsWidth = Convert.ToInt32(m_ctrlDatabase.ClientSize.Width * 0.9);
                    int iRealWidth = ioneTenthBarsWidth < iDoubleWidth ? ioneTenthBarsWidth : iDoubleWidth;

                    m_ctrlDatabase.BusinessRelationsWidth = iRealWidth;
                }
                else
                    m_ctrlDatabase.BusinessRelationsWidth = m_iSingleWidth;

                m_ifBusinessRelationsDouble = args.IfDouble;
            }

            return null;
        }

        /// <summary>
        /// A repeat request for the mode already shown returns at once. Controls.Clear removes the
        /// panels without disposing them, so later modes can add them again.
        /// </summary>
        private System.EventArgs OnShowMergedViewDatabase(object key, object sender, System.EventArgs e)
        {
            if (m_showMode == ShowMode.Top)
                return null;

            SuspendLayout();

            Controls.Clear();

            m_pnlDatabase.Dock = DockStyle.Fill;
            Controls.Add(m_pnlDatabase);

            ResumeLayout();

            m_showMode = ShowMode.Top;

            return null;
        }

        private System.EventArgs OnShowMergedViewLog(object key, object sender, System.EventArgs e)
        {
            if (m_showMode == ShowMode.Bottom)
                return null;
            
            SuspendLayout();

            Controls.Clear();

            m_pnlLog.Dock = DockStyle.Fill;
            Controls.Add(m_pnlLog);

            ResumeLayout();

            m_showMode = ShowMode.Bottom; 

            return null;
        }

        private System.EventArgs OnShowMergedViewAll(object key, object sender, System.EventArgs e)
        {
            if (m_showMode == ShowMode.Both)
                return null;

            SuspendLayout();

            Controls.Clear();

            // The database panel is set back to Top because the database-only mode leaves it at
            // Fill.
            m_pnlDatabase.Dock = DockStyle.Top;
            m_pnlLog.Dock = DockStyle.Fill;

            // Add order matters: WinForms docks the last-added control first. The database panel
            // therefore takes the top, the splitter sits under it, and the log panel fills what
            // remains.
            Controls.Add(m_pnlLog);
            Controls.Add(m_splitter);
            Controls.Add(m_pnlDatabase);
            ResumeLayout();

            m_showMode = ShowMode.Both;

            return null;
        }

        private System.EventArgs OnShowTabPageDatabase(object key, object sender, System.EventArgs e)
        {
            m_modBusinessPanel.PerformAction("Main.BusinessPanel.SupportedKeys.ShowTabPage", this, e);
            return null;
        }

        /// <summary>
        /// Switches ctrlLog to the layout stored for the requested item type before forwarding the
        /// action to the new-items module. The argument e must be a ShowTabPageArgs or the cast
        /// throws.
        /// </summary>
        private System.EventArgs OnShowTabPageLog(object key, object sender, System.EventArgs e)
        {
            global::PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs args =
                (global::PELDEBEX.Client.Framework.Main.NewItemPanel.EventArgs.ShowTabPageArgs)e;

            m_ctrlLog.SetView(args.LogType);
            m_modNewItemLog.PerformAction("Main.NewItemPanel.SupportedKeys.ShowTabPage", this, e);
            return null;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // the panels and the splitter the current mode took out of the view
                m_pnlDatabase.Dispose();
                m_pnlLog.Dispose();
                m_splitter.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_pnlDatabase = new DevExpress.XtraEditors.PanelControl();
            this.m_pnlLog = new DevExpress.XtraEditors.PanelControl();
            this.m_splitter = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlLog)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pnlDatabase
            // 
            this.m_pnlDatabase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pnlDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_pnlDatabase.Location = new System.Drawing.Point(0, 0);
            this.m_pnlDatabase.Name = "m_pnlDatabase";
            this.m_pnlDatabase.Size = new System.Drawing.Size(1024, 360);
            this.m_pnlDatabase.TabIndex = 0;
            // 
            // m_pnlLog
            // 
            this.m_pnlLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pnlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlLog.Location = new System.Drawing.Point(0, 366);
            this.m_pnlLog.Name = "m_pnlLog";
            this.m_pnlLog.Size = new System.Drawing.Size(1024, 402);
            this.m_pnlLog.TabIndex = 1;
            // 
            // m_splitter
            // 
            this.m_splitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_splitter.Location = new System.Drawing.Point(0, 360);
            this.m_splitter.Name = "m_splitter";
            this.m_splitter.Size = new System.Drawing.Size(1024, 6);
            this.m_splitter.TabIndex = 3;
            this.m_splitter.TabStop = false;
            // 
            // ctrlBoth
            // 
            this.Controls.Add(this.m_pnlLog);
            this.Controls.Add(this.m_splitter);
            this.Controls.Add(this.m_pnlDatabase);
            this.Name = "ctrlBoth";
            this.Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlLog)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
