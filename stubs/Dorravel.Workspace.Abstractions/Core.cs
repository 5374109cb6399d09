// Stand-in for the Workspace host's abstractions assembly, Dorravel.Workspace.Abstractions.Core,
// which the host hands in: only the members this module calls.
namespace Dorravel.Workspace.Abstractions.Core
{
    public class ErrorCode
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public object AdditionalErrorInformation { get; set; }
        public string Type { get; set; }
    }

    public class SuccessCode
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public object AdditionalSuccessInformation { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// A successful result that carries this code.
        /// </summary>
        public APIResult GetAPIResult() => new APIResult { Success = true, SuccessCode = this };
    }

    public class APIResult
    {
        public bool Success { get; set; }
        public SuccessCode SuccessCode { get; set; }
    }

    public class ErrorCodes
    {
        static public ErrorCodes Get() => new ErrorCodes();
    }

    public class SuccessCodes
    {
        static public SuccessCodes Get() => new SuccessCodes();
    }

    public class CoreSuccessCodes
    {
        public readonly SuccessCode VERSION_UPDATED = new SuccessCode { Code = "VERSION_UPDATED", Message = "VERSION_UPDATED" };
    }

    public static class CoreCodeExtensions
    {
        /// <summary>
        /// Returns a new instance on every call.
        /// </summary>
        static public CoreSuccessCodes Core(this SuccessCodes sc) => new CoreSuccessCodes();
    }
}
