/*
 * Request data that sets one entitlement's value for a plan named by string, with a note.
 */
namespace Dorravel.Workspace.App.OrganizationManager.Models
{
    public class SetPlanOverrideModel
    {
        public string Plan { get; set; }
        public string EntitlementCode { get; set; }
        public string Value { get; set; }
        public string Note { get; set; }
    }
}
