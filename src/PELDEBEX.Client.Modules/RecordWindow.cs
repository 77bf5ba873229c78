using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// A window of another part of the product that the shell creates by name: titled with its caption (by default
    /// the language text of its module name), above the records it is about.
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
    public class RecordWindow : BaseForm
    {
        private readonly LabelControl _caption;
        private RecordGrid _grid;

        public RecordWindow()
        {
            _caption = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(8) };
            Controls.Add(_caption);
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
        }

        protected string Caption
        {
            get => _caption.Text;
            set => Text = _caption.Text = value;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (string.IsNullOrEmpty(Caption))
            {
                Caption = LanguageService.GetString(ModuleInfo?.Name ?? GetType().FullName);
            }
            LoadRecords();
        }

        /// <summary>Shows the records the window is about when it is first shown (a window serving several names knows its name then).</summary>
        protected virtual void LoadRecords()
        {
        }

        /// <summary>Shows the given properties of the rows in the window's grid, which fills the room the other controls leave.</summary>
        protected void ShowRecords(IEnumerable rows, params string[] fields)
        {
            if (_grid == null)
            {
                _grid = new RecordGrid();
                Controls.Add(_grid);
                _grid.BringToFront();
            }
            _grid.ShowRecords(rows, fields);
        }
    }
}
