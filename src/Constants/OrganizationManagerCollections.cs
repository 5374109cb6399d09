/*
 * Holds the string keys for plan and organization overrides, plus an array listing both.
 */
namespace Dorravel.Workspace.App.OrganizationManager.Constants
{
    public static class OrganizationManagerCollections
    {
        public const string PlanOverrides = "HWS_APP_ORGANIZATION_MANAGER_PLAN_OVERRIDES";
        public const string OrganizationOverrides = "HWS_APP_ORGANIZATION_MANAGER_ORGANIZATION_OVERRIDES";

        /// <summary>
        /// Add any new key here as well, or it will be missing from All.
        /// </summary>
        public static readonly string[] All = new[]
        {
            PlanOverrides,
            OrganizationOverrides
        };
    }
}
