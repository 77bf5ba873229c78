/*
 * Hosts two modules side by side, a new-items module in a left panel and a preview module filling
 * the rest, and keeps a separate panel and splitter geometry for each item type. ShowItemLayout is
 * the entry point: it writes the current type's geometry to an XML file in the data directory,
 * switches the type, then reads that type's file, or built-in defaults if reading fails, and
 * applies the result to the three child controls. Nothing is saved until a type has been shown,
 * and disposal saves the geometry of the last type shown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;
using PELDEBEX.Library.XML;
using Constants = PELDEBEX.Client.Global.Constants;

namespace PELDEBEX.Client.Main.Shell
{
    public class CtrlLog : XtraUserControl
    {
        #region LogLayout

        /// <summary>
        /// Snapshot of the dock, size and location of the child controls, written to and read from
        /// each per-type file; the preview panel's dock is not recorded, so it keeps the Fill set
        /// in InitializeComponent.
        /// </summary>
        [Serializable()]
        public class LogLayout
        {
            public System.Windows.Forms.DockStyle NewItemsDock;
            public System.Drawing.Size NewItemsSize;
            public System.Drawing.Point PreviewLocation;
            public System.Drawing.Size PreviewSize;
            public System.Windows.Forms.DockStyle SplitterDock;
            public System.Drawing.Size SplitterSize;
            public System.Drawing.Point SplitterLocation;
        }

        #endregion

        #region declaration block

        private static readonly ILogger Logger = AppLogger.CreateLogger(
            System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        private PanelControl m_pnlNewItems;
        private PanelControl m_pnlPreview;
        private SplitterControl m_splitter;

        /// <summary>
        /// Null until ShowItemLayout first runs; SaveLayout does nothing while it is null, and the
        /// file name is formatted from this value.
        /// </summary>
        private ItemType? m_curType;

        private readonly System.ComponentModel.Container components;

        #endregion

        #region constructor and initializer

        public CtrlLog()
        {
            InitializeComponent();
        }

        public void LoadControls(IModule ctrlNewItems, IModule ctrlPreview)
        {
            ((Control)ctrlNewItems).Dock = DockStyle.Fill;
            m_pnlNewItems.Controls.Add((Control)ctrlNewItems);
            ((Control)ctrlPreview).Dock = DockStyle.Fill;
            m_pnlPreview.Controls.Add((Control)ctrlPreview);
        }

        public int NewItemsLogWidth
        {
            get { return m_pnlNewItems.Width; }
            set { m_pnlNewItems.Width = value; }
        }

        /// <summary>
        /// Only detaches the control from its parent; it is not disposed here, so this call does
        /// not save the layout.
        /// </summary>
        public void UnloadControls()
        {
            Parent?.Controls.Remove(this);
        }
        #endregion

        #region dispose overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SaveLayout();

                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region private helper methods

        internal void ShowItemLayout(ItemType e)
        {
            // Saves under the outgoing type before m_curType changes; on the first call m_curType
            // is null and the save is skipped.
            SaveLayout();

            m_curType = e;
            var logLayout = LoadLayout();

            m_pnlNewItems.Dock = logLayout.NewItemsDock;
            m_pnlNewItems.Size = logLayout.NewItemsSize;

            m_pnlPreview.Location = logLayout.PreviewLocation;
            m_pnlPreview.Size = logLayout.PreviewSize;

            m_splitter.Dock = logLayout.SplitterDock;
            m_splitter.Location = logLayout.SplitterLocation;
            m_splitter.Size = logLayout.SplitterSize;
        }

        private LogLayout LoadLayout()
        {
            var logLayout = new LogLayout();
            // Any exception from reading is swallowed. The assignment then never happened, so the
            // fresh instance above gets defaults: new-items panel 600 wide docked left, and
            // splitter 6 wide docked left at x = 600.
            try
            {
                logLayout = XmlDataClass.FromXmlFile<LogLayout>(Path.Combine(Global.Global.DataPath, string.Format(Constants.FILE_LOGLAYOUT, m_curType)));
            }
            catch
            {
                logLayout.NewItemsDock = System.Windows.Forms.DockStyle.Left;
                logLayout.NewItemsSize = new System.Drawing.Size(600, 768);
                logLayout.PreviewLocation = new System.Drawing.Point(515, 0);
                logLayout.PreviewSize = new System.Drawing.Size(600, 768);
                logLayout.SplitterDock = System.Windows.Forms.DockStyle.Left;
                logLayout.SplitterLocation = new System.Drawing.Point(600, 0);
                logLayout.SplitterSize = new System.Drawing.Size(6, 768);
            }

            return logLayout;
        }

        private void SaveLayout()
        {
            if (m_curType is null)
                return;

            try
            {
                var logLayout = new LogLayout
                {
                    NewItemsSize = m_pnlNewItems.Size,
                    NewItemsDock = m_pnlNewItems.Dock,
                    PreviewLocation = m_pnlPreview.Location,
                    PreviewSize = m_pnlPreview.Size,
                    SplitterLocation = m_splitter.Location,
                    SplitterDock = m_splitter.Dock,
                    SplitterSize = m_splitter.Size
                };
                XmlDataClass.ToXmlFile(logLayout, Path.Combine(Global.Global.DataPath, string.Format(Constants.FILE_LOGLAYOUT, m_curType)));
            }
            catch (Exception ex)
            {
                // Write failures are logged rather than thrown, so a type switch or disposal
                // carries on even when the file cannot be written.
                Logger.LogError(ex, "Save layout error [e.Type={Type}]", m_curType);
            }
        }

        #endregion

        #region component designer generated code

        private void InitializeComponent()
        {
            m_pnlNewItems = new PanelControl();
            m_pnlPreview = new PanelControl();
            m_splitter = new SplitterControl();
            ((System.ComponentModel.ISupportInitialize)m_pnlNewItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_pnlPreview).BeginInit();
            SuspendLayout();
            //
            // m_pnlNewItems
            //
            m_pnlNewItems.BorderStyle = BorderStyles.NoBorder;
            m_pnlNewItems.Dock = DockStyle.Left;
            m_pnlNewItems.Location = new System.Drawing.Point(0, 0);
            m_pnlNewItems.Name = nameof(m_pnlNewItems);
            m_pnlNewItems.Size = new System.Drawing.Size(600, 768);
            m_pnlNewItems.TabIndex = 0;
            //
            // m_pnlPreview
            //
            m_pnlPreview.BorderStyle = BorderStyles.NoBorder;
            m_pnlPreview.Dock = DockStyle.Fill;
            m_pnlPreview.Location = new System.Drawing.Point(605, 0);
            m_pnlPreview.Name = nameof(m_pnlPreview);
            m_pnlPreview.Size = new System.Drawing.Size(419, 768);
            m_pnlPreview.TabIndex = 1;
            //
            // m_splitter
            //
            m_splitter.Location = new System.Drawing.Point(600, 0);
            m_splitter.Name = nameof(m_splitter);
            m_splitter.Size = new System.Drawing.Size(5, 768);
            m_splitter.TabIndex = 2;
            m_splitter.TabStop = false;
            //
            // CtrlLog
            //
            Controls.Add(m_pnlPreview);
            Controls.Add(m_splitter);
            Controls.Add(m_pnlNewItems);
            Name = nameof(CtrlLog);
            Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)m_pnlNewItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_pnlPreview).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
