/*
 * Holds the key for the action that fetches an organization's plans.
 */
namespace Dorravel.Workspace.App.OrganizationManager.Constants
{
    public static class OrganizationManagerExternalActions
    {
        public const string GetOrganizationPlans = "HWS_CORE_GET_ORGANIZATION_PLANS";
    }
}
