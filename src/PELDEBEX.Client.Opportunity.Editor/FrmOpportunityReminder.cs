using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;

namespace PELDEBEX.Client.Opportunity.Editor
{
    /// <summary>
    /// The reminder of an opportunity: its name and amount.
    /// </summary>
    public class FrmOpportunityReminder : frmReminder<ServerCluster.Opportunity.Opportunity>
    {
        public FrmOpportunityReminder(ServerCluster.Opportunity.Opportunity opportunity)
            : base(opportunity, LanguageService.GetString("Common.Entity.Opportunity"), opportunity.Name + "\n" + opportunity.Amount.ToString("N2"))
        {
        }
    }
}
