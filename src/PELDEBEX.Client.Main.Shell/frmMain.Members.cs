/*
 * Declares the main shell form's state (toolbar and navigation items, the merged and sync modules,
 * the exit-prompt flag, the license and new-version callbacks) and its disposal, which unhooks the
 * language-change handler before releasing designer components.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;
using System.Windows.Forms;

using log4net;
using log4net.Repository.Hierarchy;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Main.Shell;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;



using PELDEBEX.Client.Global;






 








using PELDEBEX.Client.Language;






namespace PELDEBEX.Client.Main.Shell
{
    [Module("Main.Shell.Modules.frmMain")]
    public sealed partial class frmMain : BaseForm
	{
        #region members

        List<BarButtonItem> 
            m_itemButtons;
        IList<NavBarItem> 
            m_navBarItems;
		
		IModule
			m_modMergedView = null;

        bool m_ifExitWithoutPrompt;

        Action<LicenseUpdatedArgs>           
            m_licenseUpdatedDlg;
        Action<NewVersoionAvailabeArgs>      
            m_newVersoionAvailabeDlg;

		IModule
			m_modSyncCurrent = null;
        #endregion


        #region Construction

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // A freshly created delegate still removes the earlier subscription, since
                // delegates compare equal by target and method; without this, later language
                // changes would call into a disposed form.
                LanguageService.OnLanguageChanged -= new LanguageChangedDlg(LanguageService_OnLanguageChanged);
                
                if( components != null )
					components.Dispose();
			}
			// Runs whether or not disposing is true, so the base form always gets its own cleanup.
			base.Dispose( disposing );
		}
        #endregion

    }
}
