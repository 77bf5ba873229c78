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
using PELDEBEX.Client.Framework.Global;
using PELDEBEX.Client.Framework.Interface;
using PELDEBEX.Client.Framework.Interface.Action;
using PELDEBEX.Client.Framework.Interface.Base;
using PELDEBEX.Client.Framework.Interface.Entity;
using PELDEBEX.Client.Framework.Interface.Event;
using PELDEBEX.Client.Framework.Log;
using PELDEBEX.Client.Framework.Main.Shell;
using PELDEBEX.Client.Framework.Main.Shell.Action;
using PELDEBEX.Client.Framework.Main.Shell.Interface;
using PELDEBEX.Client.Framework.Main.Shell.Tools;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Framework.Main.Resource;

using PELDEBEX.Client.Access.Action;

using PELDEBEX.Client.Main.Shell.Controls;
using PELDEBEX.Client.Main.Shell.Dialog;

using PELDEBEX.Client.Global;
using PELDEBEX.Client.Global.Enumeration;
using PELDEBEX.Client.Global.Enumeration.Mapping;
using PELDEBEX.Client.Global.Enumeration.Login;
using PELDEBEX.Client.Global.Enumeration.Property;
using PELDEBEX.Client.Global.Enumeration.Activity;
using PELDEBEX.Client.Global.Enumeration.Front;

using PELDEBEX.Client.Common.Item;
using PELDEBEX.Client.Common.Interface;

using PELDEBEX.Client.Entity.Item;
using PELDEBEX.Client.Entity.Interface;

using PELDEBEX.Client.Category.Item;
using PELDEBEX.Client.Category.Interface;

using PELDEBEX.Client.Company.Item;
using PELDEBEX.Client.Company.Interface;

using PELDEBEX.Client.Project.Item;
using PELDEBEX.Client.Project.Interface;

using PELDEBEX.Client.Opportunity.Item;
using PELDEBEX.Client.Opportunity.Interface;
 
using PELDEBEX.Client.Email.Item;
using PELDEBEX.Client.Email.Interface;

using PELDEBEX.Client.Event.Item;
using PELDEBEX.Client.Event.Interface;
using PELDEBEX.Client.Event.Dialog;

using PELDEBEX.Client.Note.Item;
using PELDEBEX.Client.Note.Interface;

using PELDEBEX.Client.Task.Item;
using PELDEBEX.Client.Task.Interface;

using PELDEBEX.Client.Telephony.Item;
using PELDEBEX.Client.Telephony.Interface;
using PELDEBEX.Client.Telephony.Dialog;

using PELDEBEX.Client.Scan.Item;
using PELDEBEX.Client.Scan.Interface;
using PELDEBEX.Client.Scan.Event;

using PELDEBEX.Client.IM.Item;
using PELDEBEX.Client.IM.Interface;

using PELDEBEX.Client.Access.Interface.Feature;

using PELDEBEX.Client.License.Item;
using PELDEBEX.Client.License.Interface;
using PELDEBEX.Client.Email.Action.EmailSearch;
using PELDEBEX.Client.Event.Action.GetReminders;
using PELDEBEX.Client.Entity.Action.ViewEntity;
using PELDEBEX.Client.Entity.Item.Base;
using PELDEBEX.Client.Main.Shell.Resource;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.License.Icon;
using PELDEBEX.Client.Global.Object;
using PELDEBEX.Client.Email.Resource;
using PELDEBEX.Client.Template.Item;
using PELDEBEX.Client.Client.Interface;
using PELDEBEX.Client.Client.Item;
using PELDEBEX.Client.Task.Viewer;
using PELDEBEX.Client.Template.Interface;
using PELDEBEX.Client.Opportunity.Action.ViewOpportunity;
using PELDEBEX.Client.Framework.Main.Shell.Dialog.EditActivity;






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
                LanguageService.OnLanguageChanged -= new LanguageChangedDlg(LanguageService_OnLanguageChanged);
                
                if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion

    }
}
