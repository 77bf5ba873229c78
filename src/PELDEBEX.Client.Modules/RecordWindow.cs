using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The window of another part of the product that the shell creates by name: titled with its caption.
    /// </summary>
    [Module(Framework.Name.Form.EditAccount)]
    [Module(Framework.Name.Form.EntityListTreeControl)]
    [Module(Framework.Name.Form.DeviceControl)]
    [Module(Framework.Name.Form.SoftPhone)]
    [Module(Framework.Name.Form.EditDocument)]
    [Module(Framework.Name.Form.EditDocumentFolder)]
    [Module(Framework.Name.Form.EditContactForm)]
    [Module(Framework.Name.Form.ContactClient)]
    [Module(Framework.Name.Form.EditContactFormFolder)]
    [Module(Framework.Name.Form.UnregisteredContact)]
    [Module(Framework.Name.Form.EmailAuth)]
    [Module(Framework.Name.Form.EmailAccount)]
    [Module(Framework.Name.Form.AddressBookAccount)]
    [Module(Framework.Name.Form.DuplicateVoiceMessages)]
    [Module(Framework.Name.Form.TranscribedVoiceMessages)]
    [Module(Framework.Name.Form.ExistingContactVoiceMessages)]
    [Module(Framework.Name.Form.Survey)]
    [Module(Framework.Name.Form.EditOutlookSync)]
    [Module(Framework.Name.Form.EditWordPressAccount)]
    [Module(Framework.Name.Form.UnpublishedPost)]
    [Module(Framework.Name.Form.EditPhonePanel)]
    [Module(Framework.Name.Form.EditMemberPost)]
    [Module(Framework.Name.Form.EditEntityFormRenderingTemplate)]
    [Module(Framework.Name.Form.EditLink)]
    [Module(Framework.Name.Form.EditRecordingRule)]
    [Module(Framework.Name.Form.EditARSScript)]
    [Module(Framework.Name.Form.ARSCallPanel)]
    [Module(Framework.Name.Form.EditCampaignForm)]
    [Module(Framework.Name.Form.CampaignProspect)]
    [Module(Framework.Name.Form.EditCampaignFormProspect)]
    [Module(Framework.Name.Form.EditExternalInterfaceTransaction)]
    [Module(Framework.Name.Form.EditExternalInterfaceLog)]
    [Module(Framework.Name.Form.EditExternalInterfacePaymentRecord)]
    [Module(Framework.Name.Form.EditExternalInterfaceSetting)]
    [Module(Framework.Name.Form.EditSkill)]
    [Module(Framework.Name.Form.EditSkillTrainingSetting)]
    [Module(Framework.Name.Form.EditCallCenter)]
    [Module(Framework.Name.Form.EditSoftPhoneCallInProgress)]
    [Module(Framework.Name.Form.EditSoftPhoneCallHistory)]
    [Module(Framework.Name.Form.EditSoftPhoneUserSetting)]
    [Module(Framework.Name.Form.EditDataLookupRequirement)]
    [Module(Framework.Name.Form.EditEntityUserRoleSetting)]
    [Module(Framework.Name.Form.EditEmailAssociation)]
    [Module(Framework.Name.Form.EditEmailAssociationSetting)]
    [Module(Framework.Name.Form.EditEmailAssociationLog)]
    [Module(Framework.Name.Form.EditEmailAssociationPendingSetting)]
    [Module(Framework.Name.Form.Config)]
    [Module(Framework.Name.Form.Scan)]
    [Module(ModuleName.FrmUser)]
    public class RecordWindow : BaseForm
    {
        private readonly LabelControl _caption;

        public RecordWindow()
        {
            _caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            Controls.Add(_caption);
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The caption a module's name gives it: its last part in words, e.g. Account.Modules.EditAccount is "Edit Account".</summary>
        public static string CaptionOf(string moduleName)
        {
            string last = moduleName.Substring(moduleName.LastIndexOf('.') + 1);
            last = Regex.Replace(last, "^(frm|Frm|ctrl|Ctrl|uc|Uc)(?=[A-Z])", string.Empty);
            return Regex.Replace(last, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            Text = _caption.Text = CaptionOf(ModuleInfo?.Name ?? GetType().Name);
        }
    }
}
