/*
 * Request data naming the organization and the plan whose overrides are to be read.
 */
using System;

namespace Dorravel.Workspace.App.OrganizationManager.Models
{
    public class GetOverridesModel
    {
        public Guid Organization { get; set; }
        public string Plan { get; set; }
    }
}
