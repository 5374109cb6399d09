/*
 * Defines the organization manager's error and success codes and makes them reachable as extension
 * methods on the shared ErrorCodes and SuccessCodes holders. Each code uses its identifier as its
 * message, has Type set to OrganizationManager and carries no additional information. Each
 * extension call builds a new holder instance, so every access creates fresh code objects.
 */
using Dorravel.Workspace.Abstractions.Core;

namespace Dorravel.Workspace.App.OrganizationManager.Extensions
{
    public class OrganizationManagerAppErrorCodes
    {
        /// <summary>
        /// The field name and the string passed in are matched by hand, so a typo in either splits
        /// them apart.
        /// </summary>
        static ErrorCode Error(string code) => new ErrorCode
        {
            Code = code,
            Message = code,
            AdditionalErrorInformation = null,
            Type = "OrganizationManager"
        };

        public readonly ErrorCode HWS_APP_ORGANIZATION_MANAGER_INVALID_REQUEST_DATA = Error("HWS_APP_ORGANIZATION_MANAGER_INVALID_REQUEST_DATA");
        public readonly ErrorCode HWS_APP_ORGANIZATION_MANAGER_PLANS_UNAVAILABLE = Error("HWS_APP_ORGANIZATION_MANAGER_PLANS_UNAVAILABLE");
        public readonly ErrorCode HWS_APP_ORGANIZATION_MANAGER_PLAN_NOT_FOUND = Error("HWS_APP_ORGANIZATION_MANAGER_PLAN_NOT_FOUND");
        public readonly ErrorCode HWS_APP_ORGANIZATION_MANAGER_NOT_OVERRIDABLE = Error("HWS_APP_ORGANIZATION_MANAGER_NOT_OVERRIDABLE");
        public readonly ErrorCode HWS_APP_ORGANIZATION_MANAGER_VALUE_NOT_VALID = Error("HWS_APP_ORGANIZATION_MANAGER_VALUE_NOT_VALID");
    }

    public class OrganizationManagerAppSuccessCodes
    {
        /// <summary>
        /// Builds success codes the same way Error builds error codes, with the message repeating
        /// the identifier.
        /// </summary>
        static SuccessCode Success(string code) => new SuccessCode
        {
            Code = code,
            Message = code,
            AdditionalSuccessInformation = null,
            Type = "OrganizationManager"
        };

        public readonly SuccessCode HWS_APP_ORGANIZATION_MANAGER_LOADED = Success("HWS_APP_ORGANIZATION_MANAGER_LOADED");
        public readonly SuccessCode HWS_APP_ORGANIZATION_MANAGER_OVERRIDES_LOADED = Success("HWS_APP_ORGANIZATION_MANAGER_OVERRIDES_LOADED");
        public readonly SuccessCode HWS_APP_ORGANIZATION_MANAGER_OVERRIDE_SAVED = Success("HWS_APP_ORGANIZATION_MANAGER_OVERRIDE_SAVED");
        public readonly SuccessCode HWS_APP_ORGANIZATION_MANAGER_OVERRIDE_REMOVED = Success("HWS_APP_ORGANIZATION_MANAGER_OVERRIDE_REMOVED");
    }

    public static class OrganizationManagerAppCodeExtensions
    {
        /// <summary>
        /// The receiver is ignored and only lets callers reach these codes through an ErrorCodes
        /// value.
        /// </summary>
        static public OrganizationManagerAppErrorCodes OrganizationManagerApp(this ErrorCodes ec)
        {
            return new OrganizationManagerAppErrorCodes();
        }

        /// <summary>
        /// The receiver is ignored here too, and a new holder is returned on each call.
        /// </summary>
        static public OrganizationManagerAppSuccessCodes OrganizationManagerApp(this SuccessCodes sc)
        {
            return new OrganizationManagerAppSuccessCodes();
        }
    }
}
