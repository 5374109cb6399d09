/*
 * Prints the organization manager's collections, an external action and one error and one success
 * code, then runs the update script range and reports whether it succeeded and which success code
 * it returned.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Dorravel.Workspace.Abstractions.Core;
using Dorravel.Workspace.App.OrganizationManager;
using Dorravel.Workspace.App.OrganizationManager.Constants;
using Dorravel.Workspace.App.OrganizationManager.Extensions;

// Plays the Workspace host: dotnet run --project example -- CURRENT TARGET SCRIPT...
Console.WriteLine("collections: " + string.Join(", ", OrganizationManagerCollections.All));
Console.WriteLine("external action: " + OrganizationManagerExternalActions.GetOrganizationPlans);
var error = ErrorCodes.Get().OrganizationManagerApp().HWS_APP_ORGANIZATION_MANAGER_PLAN_NOT_FOUND;
var success = SuccessCodes.Get().OrganizationManagerApp().HWS_APP_ORGANIZATION_MANAGER_LOADED;
Console.WriteLine($"error code: {error.Code} ({error.Type})");
Console.WriteLine($"success code: {success.Code} ({success.Type})");

// The first two arguments are the current and target versions; any further arguments are script
// versions.
var result = await UpdateScriptRange.RunAsync(args[0], args[1], args.Skip(2), version =>
{
    Console.WriteLine("script " + version);
    return Task.FromResult(new APIResult { Success = true });
});
Console.WriteLine($"update succeeded: {result.Success}, code: {result.SuccessCode?.Code}");
