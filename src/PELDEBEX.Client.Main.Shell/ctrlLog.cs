/*
 * Hosts two modules, a new-items list and a preview, in two panels divided by a splitter, and
 * keeps one arrangement of panels and splitter per item type. The owner fills the panels once
 * through loadControls and then calls SetView whenever the item type changes. SetView first writes
 * the current arrangement to an XML file named after the previous item type, then reads the file
 * for the new type. If that file can't be read, LoadLayout builds a default arrangement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;

using PELDEBEX.Library.XML;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Global;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.Client.Main.Shell
{
    // ##########################################################################
    // 1) Save layout to file (Size and Dock)
    // 2) Load layout
    // 3) Adjust layout for item types
    // ##########################################################################

    public class ctrlLog : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        private DevExpress.XtraEditors.PanelControl m_pnlNewItems;
        private DevExpress.XtraEditors.PanelControl m_pnlPreview;
        private DevExpress.XtraEditors.SplitterControl m_splitter;

        #endregion

        #region Constructor and Dispose

        public ctrlLog()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Each module is cast to Control, so both arguments must be WinForms controls. Each is
        /// docked to fill its panel, so the panel's size decides the module's size.
        /// </summary>
        public void loadControls(IModule ctrlNewItems, IModule ctrlPreview)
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
        /// Detaches this control from its parent if it has one; removing it does not dispose it.
        /// </summary>
        public void unloadControls()
        {
            if (Parent != null)
                Parent.Controls.Remove(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Log-Layout

        /// <summary>
        /// Item type whose layout is on screen. It is null until the first SetView, which makes
        /// SaveLayout do nothing.
        /// </summary>
        private ItemType? m_itemType = null;

        /// <summary>
        /// Dock, size and location of the three child controls, written to and read from one XML
        /// file per item type; the preview panel's dock isn't stored.
        /// </summary>
        [Serializable]
        public class LogLayout
        {
            public DockStyle NewItemsDock;
            public Size NewItemsSize;

            public Point PreviewLocation;
            public Size PreviewSize;

            public DockStyle SplitterDock;
            public Size SplitterSize;
            public Point SplitterLocation;
        }

        internal void SetView(ItemType itemType)
        {
            // Saving must come before m_itemType changes, or the current arrangement would be
            // written under the new type's file name and overwrite its stored layout.
            SaveLayout();

            m_itemType = itemType;
            LogLayout layout = LoadLayout();

            // The preview panel's dock isn't touched here and stays Fill from InitializeComponent,
            // so it takes whatever space the new-items panel and splitter leave.
            m_pnlNewItems.Dock = layout.NewItemsDock;
            m_pnlNewItems.Size = layout.NewItemsSize;
            
            m_pnlPreview.Location = layout.PreviewLocation;
            m_pnlPreview.Size = layout.PreviewSize;

            m_splitter.Dock = layout.SplitterDock;
            m_splitter.Location = layout.SplitterLocation;
            m_splitter.Size = layout.SplitterSize;
        }

        private LogLayout LoadLayout()
        {
            LogLayout layout = new LogLayout();
            try
            {
                layout = XmlDataClass.FromXmlFile<LogLayout>(Path.Combine(Global.Global.DataPath,
                  string.Format("ctrlLog_{0}.xml", m_itemType.ToString())));

            }
            catch
            {
                // Any failure to read the file, including a file that doesn't exist yet, falls
                // back to defaults for a 1024 x 768 area. Address and Business stack the panels
                // top to bottom; every other type puts them side by side.
                if (m_itemType == ItemType.Address || m_itemType == ItemType.Business)
                {
                    layout.NewItemsDock = DockStyle.Top;
                    layout.NewItemsSize = new Size(1024, 259);

                    // The preview starts below the new-items panel and splitter: 259 + 5 = 264,
                    // and 259 + 5 + 504 = 768.
                    layout.PreviewLocation = new Point(0, 264);
                    layout.PreviewSize = new Size(1024, 504);

                    layout.SplitterDock = DockStyle.Top;
                    layout.SplitterLocation = new Point(0, 259);
                    layout.SplitterSize = new Size(1024, 5);
                }
                else
                {
                    layout.NewItemsDock = DockStyle.Left;
                    layout.NewItemsSize = new Size(509, 768);

                    // 509 + 6 = 515 for the preview's left edge, and 509 + 6 + 509 = 1024 fills
                    // the width.
                    layout.PreviewLocation = new Point(515, 0);
                    layout.PreviewSize = new Size(509, 768);

                    layout.SplitterDock = DockStyle.Left;
                    layout.SplitterLocation = new Point(509, 0);
                    layout.SplitterSize = new Size(6, 768);

                }
            }
            
            return layout;

        }

        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_pnlNewItems = new DevExpress.XtraEditors.PanelControl();
            this.m_pnlPreview = new DevExpress.XtraEditors.PanelControl();
            this.m_splitter = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlNewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pnlNewItems
            // 
            this.m_pnlNewItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pnlNewItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_pnlNewItems.Location = new System.Drawing.Point(0, 0);
            this.m_pnlNewItems.Name = "m_pnlNewItems";
            this.m_pnlNewItems.Size = new System.Drawing.Size(509, 768);
            this.m_pnlNewItems.TabIndex = 0;
            // 
            // m_pnlPreview
            // 
            this.m_pnlPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_pnlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnlPreview.Location = new System.Drawing.Point(514, 0);
            this.m_pnlPreview.Name = "m_pnlPreview";
            this.m_pnlPreview.Size = new System.Drawing.Size(510, 768);
            this.m_pnlPreview.TabIndex = 1;
            // 
            // m_splitter
            // 
            this.m_splitter.Location = new System.Drawing.Point(509, 0);
            this.m_splitter.Name = "m_splitter";
            this.m_splitter.Size = new System.Drawing.Size(5, 768);
            this.m_splitter.TabIndex = 2;
            this.m_splitter.TabStop = false;
            // 
            // ctrlLog
            // 
            this.Controls.Add(this.m_pnlPreview);
            this.Controls.Add(this.m_splitter);
            this.Controls.Add(this.m_pnlNewItems);
            this.Name = "ctrlLog";
            this.Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlNewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pnlPreview)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region update layout

        internal void SaveLayout()
        {
            if (!m_itemType.HasValue)
                return;

            // Any write failure is swallowed, so the arrangement is simply not kept and SetView
            // carries on loading the next one.
            try
            {
                XmlDataClass.ToXmlFile(new LogLayout
                {
                    NewItemsSize = m_pnlNewItems.Size,
                    NewItemsDock = m_pnlNewItems.Dock,
                    PreviewLocation = m_pnlPreview.Location,
                    PreviewSize = m_pnlPreview.Size,
                    SplitterLocation = m_splitter.Location,
                    SplitterDock = m_splitter.Dock,
                    SplitterSize = m_splitter.Size
                }, Path.Combine(Global.Global.DataPath,
                    string.Format("ctrlLog_{0}.xml", m_itemType.ToString())));

            }
            catch
            {
            
            }
        }
        #endregion

        #region Member Variables
        private System.ComponentModel.Container components = null;
        #endregion

    }
}
