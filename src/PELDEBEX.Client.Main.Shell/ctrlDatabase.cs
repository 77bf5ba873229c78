using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.Shell
{
	/// <summary>
	/// Hosts two modules side by side: a left-docked panel, a splitter and a panel that fills the
	/// remaining width.
	/// </summary>
	public class ctrlDatabase : DevExpress.XtraEditors.XtraUserControl
	{
		//Business Relations Panel Control
		private DevExpress.XtraEditors.PanelControl m_pnlBusinessRelations;
		//ContentPanel Panel Control
		private DevExpress.XtraEditors.PanelControl m_pnlContentPanel;
		//Used to resize BusinessRelations panel and ContentPanel panel
		private DevExpress.XtraEditors.SplitterControl m_splitter;
		private System.ComponentModel.Container components = null;

		public ctrlDatabase()
		{
			InitializeComponent();
		}

		#region Methods (2) 

		/// <summary>
		/// Both arguments must be Controls, or the casts throw. Each is docked Fill so it follows
		/// its panel's size when the splitter moves. A second call adds another control to each
		/// panel.
		/// </summary>
		public void loadControls(IModule ctrlBusinessRelations, IModule ctrlContentPanel)
		{
			//Cast ctrlBusinessRelations back to the control and add it to m_pnlBusinessReleations.
			((Control)ctrlBusinessRelations).Dock = System.Windows.Forms.DockStyle.Fill;
			m_pnlBusinessRelations.Controls.Add((Control)ctrlBusinessRelations);
			//Cast ctrlContentPanel back to the control and add it to m_pnlContentPanel.
			((Control)ctrlContentPanel).Dock = System.Windows.Forms.DockStyle.Fill;
			m_pnlContentPanel.Controls.Add((Control)ctrlContentPanel);

		}

		/// <summary>
		/// This only detaches the control. It is not disposed, and the loaded modules stay in their
		/// panels.
		/// </summary>
		public void unloadControls()
		{
			// Remove this control from it's parent.
			if (this.Parent != null)
				this.Parent.Controls.Remove(this);
		}

		#endregion // Methods

		#region Properties (1) 

		/// <summary>
		/// Gets/set the pixel width of this control's BusinessRespons Panel.
		/// </summary>
		public int BusinessRelationsWidth
		{
			get
			{
				return m_pnlBusinessRelations.Width;
			}
			set
			{
				// At the designed 1024 width, 250 here plus the 6-pixel splitter leaves 768 for
				// the content panel.
				m_pnlBusinessRelations.Width = value;
			}
		}

		#endregion // Properties

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_pnlBusinessRelations = new DevExpress.XtraEditors.PanelControl();
			this.m_pnlContentPanel = new DevExpress.XtraEditors.PanelControl();
			this.m_splitter = new DevExpress.XtraEditors.SplitterControl();
			((System.ComponentModel.ISupportInitialize)(this.m_pnlBusinessRelations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pnlContentPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// m_pnlBusinessRelations
			// 
			this.m_pnlBusinessRelations.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.m_pnlBusinessRelations.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_pnlBusinessRelations.Location = new System.Drawing.Point(0, 0);
			this.m_pnlBusinessRelations.Name = "m_pnlBusinessRelations";
			this.m_pnlBusinessRelations.Size = new System.Drawing.Size(250, 768);
			this.m_pnlBusinessRelations.TabIndex = 0;
			// 
			// m_pnlContentPanel
			// 
			this.m_pnlContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.m_pnlContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_pnlContentPanel.Location = new System.Drawing.Point(356, 0);
			this.m_pnlContentPanel.Name = "m_pnlContentPanel";
			this.m_pnlContentPanel.Size = new System.Drawing.Size(768, 768);
			this.m_pnlContentPanel.TabIndex = 1;
			// 
			// m_splitter
			// 
			this.m_splitter.Location = new System.Drawing.Point(380, 0);
			this.m_splitter.Name = "m_splitter";
			this.m_splitter.Size = new System.Drawing.Size(6, 768);
			this.m_splitter.TabIndex = 2;
			this.m_splitter.TabStop = false;
			// 
			// ctrlDatabase
			// 
			this.Controls.Add(this.m_pnlContentPanel);
			this.Controls.Add(this.m_splitter);
			this.Controls.Add(this.m_pnlBusinessRelations);
			this.Name = "ctrlDatabase";
			this.Size = new System.Drawing.Size(1024, 768);
			((System.ComponentModel.ISupportInitialize)(this.m_pnlBusinessRelations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pnlContentPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
