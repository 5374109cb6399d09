/*
 * Request data that sets one entitlement's value for a single organization, along with a note.
 */
using System;

namespace Dorravel.Workspace.App.OrganizationManager.Models
{
    public class SetOrganizationOverrideModel
    {
        public Guid Organization { get; set; }
        public string EntitlementCode { get; set; }
        public string Value { get; set; }
        public string Note { get; set; }
    }
}
