/*
 * Hosts two modules side by side: a business-relations module in a left panel and a content module
 * filling the rest, with a splitter between them. The arrangement is saved and loaded through the
 * shared Layout store under a key taken from the current entity type, or "CommonDisplay" while
 * none is known. When the business-relations module reports a panel change, the layout under the
 * old key is saved, the key switches and the new key's layout is loaded. Disposal saves the last
 * one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Global;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.Client.Main.Shell
{
    public class CtrlDatabase : XtraUserControl
    {
        #region local vars

        private PanelControl m_pnlBusinessRelations;
        private PanelControl m_pnlContentPanel;
        private SplitterControl m_splitter;

        private readonly System.ComponentModel.Container components;

        /// <summary>
        /// Null until the first BusinessPanelChanged event, which keeps LayoutKey at
        /// "CommonDisplay" for the constructor's initial load.
        /// </summary>
        private EntityType? m_curEntityType;

        #endregion

        #region ctor & init controls

        public CtrlDatabase()
        {
            InitializeComponent();
            LoadLayout();
        }

        public void LoadControls(IModule ctrlBusinessRelations, IModule ctrlContentPanel)
        {
            ((Control)ctrlBusinessRelations).Dock = DockStyle.Fill;
            m_pnlBusinessRelations.Controls.Add((Control)ctrlBusinessRelations);

            // Only modules implementing IBusinessPanelChanged drive per-entity layouts; with any
            // other module the key never leaves "CommonDisplay".
            if (ctrlBusinessRelations is IBusinessPanelChanged)
            {
                ((IBusinessPanelChanged)ctrlBusinessRelations).BusinessPanelChanged +=
                    new EventHandler<BusinessPanelChangedEventArgs>(CtrlDatabase_BusinessPanelChanged);
            }

            ((Control)ctrlContentPanel).Dock = DockStyle.Fill;
            m_pnlContentPanel.Controls.Add((Control)ctrlContentPanel);
        }

        private void CtrlDatabase_BusinessPanelChanged(object sender, BusinessPanelChangedEventArgs e)
        {
            // Saving must come before m_curEntityType changes, or the current arrangement would be
            // written under the new entity's key.
            SaveOldLayout();
            m_curEntityType = e.EntityType;
            LoadLayout();
        }

        #endregion

        #region properties

        public int BusinessRelationsWidth
        {
            get => m_pnlBusinessRelations.Width;
            set => m_pnlBusinessRelations.Width = value;
        }

        #endregion

        #region dispose overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SaveOldLayout();
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion


        #region layout helper methods

        private string LayoutKey
        {
            get
            {
                var current = m_curEntityType?.ToString() ?? "CommonDisplay";
                return current;
            }
        }

        private void SaveOldLayout()
        {
            PELDEBEX.Client.Config.Layout.InstanceOf().SaveLayout(Constants.MODULE_CONTROLDATABASE, LayoutKey, this);
        }

        private void LoadLayout()
        {
            PELDEBEX.Client.Config.Layout.InstanceOf().LoadLayout(Constants.MODULE_CONTROLDATABASE, LayoutKey, this);
        }

        #endregion

        #region component designer generated code

        /// <summary>
        /// WinForms docks controls from the end of the collection, so the business-relations panel,
        /// added last, claims the left edge, and the content panel, added first, fills what
        /// remains.
        /// </summary>
        private void InitializeComponent()
        {
            m_pnlBusinessRelations = new PanelControl();
            m_pnlContentPanel = new PanelControl();
            m_splitter = new SplitterControl();
            ((System.ComponentModel.ISupportInitialize)m_pnlBusinessRelations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_pnlContentPanel).BeginInit();
            SuspendLayout();
            //
            // m_pnlBusinessRelations
            //
            m_pnlBusinessRelations.BorderStyle = BorderStyles.NoBorder;
            m_pnlBusinessRelations.Dock = DockStyle.Left;
            m_pnlBusinessRelations.Location = new System.Drawing.Point(0, 0);
            m_pnlBusinessRelations.Name = nameof(m_pnlBusinessRelations);
            m_pnlBusinessRelations.Size = new System.Drawing.Size(250, 768);
            m_pnlBusinessRelations.TabIndex = 0;
            //
            // m_pnlContentPanel
            //
            m_pnlContentPanel.BorderStyle = BorderStyles.NoBorder;
            m_pnlContentPanel.Dock = DockStyle.Fill;
            m_pnlContentPanel.Location = new System.Drawing.Point(356, 0);
            m_pnlContentPanel.Name = nameof(m_pnlContentPanel);
            m_pnlContentPanel.Size = new System.Drawing.Size(768, 768);
            m_pnlContentPanel.TabIndex = 1;
            //
            // m_splitter
            //
            m_splitter.Location = new System.Drawing.Point(380, 0);
            m_splitter.Name = nameof(m_splitter);
            m_splitter.Size = new System.Drawing.Size(6, 768);
            m_splitter.TabIndex = 2;
            m_splitter.TabStop = false;
            //
            // CtrlDatabase
            //
            Controls.Add(m_pnlContentPanel);
            Controls.Add(m_splitter);
            Controls.Add(m_pnlBusinessRelations);
            Name = Constants.MODULE_CONTROLDATABASE;
            Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)m_pnlBusinessRelations).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_pnlContentPanel).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
