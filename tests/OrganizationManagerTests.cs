/*
 * Checks the version-range script runner through a helper that records each version passed to the
 * callback, then uses reflection to check the code catalogs and the collection list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dorravel.Workspace.Abstractions.Core;
using Dorravel.Workspace.App.OrganizationManager.Constants;
using Dorravel.Workspace.App.OrganizationManager.Extensions;
using Xunit;

namespace Dorravel.Workspace.App.OrganizationManager.Tests
{
    public class OrganizationManagerTests
    {
        static async Task<(APIResult, List<string>)> Run(string current, string target, string[] scripts, APIResult failed = null)
        {
            var ran = new List<string>();
            var result = await UpdateScriptRange.RunAsync(current, target, scripts, v =>
            {
                ran.Add(v);
                // Only version 1.2 can fail, and only when failed is given.
                return Task.FromResult(v == "1.2" && failed != null ? failed : new APIResult { Success = true });
            });
            return (result, ran);
        }

        [Fact]
        public async Task RunsScriptsAboveCurrentUpToTargetInOrder()
        {
            var (result, ran) = await Run("1.2", "1.4", new[] { "1.5", "1.1", "1.3", "1.4" });
            // Current 1.2 excludes 1.1 and target 1.4 excludes 1.5, so 1.3 and 1.4 run, sorted
            // despite the input order.
            Assert.Equal(new[] { "1.3", "1.4" }, ran);
            Assert.True(result.Success);
            Assert.Equal("VERSION_UPDATED", result.SuccessCode.Code);
        }

        [Fact]
        public async Task FailingScriptStopsTheRunWithItsResult()
        {
            var failed = new APIResult { Success = false };
            var (result, ran) = await Run("1.0", "2.0", new[] { "1.3", "1.1", "1.2" }, failed);
            // Sorted order is 1.1, 1.2, 1.3; 1.2 fails, so 1.3 never runs and that same result
            // object comes back.
            Assert.Equal(new[] { "1.1", "1.2" }, ran);
            Assert.Same(failed, result);
        }

        [Fact]
        public async Task UnparseableVersionsLeaveBothBoundsOpen()
        {
            var (result, ran) = await Run("none", "", new[] { "3.0", "0.1" });
            // Neither "none" nor an empty string parses, so no bound applies and both scripts run
            // in ascending order.
            Assert.Equal(new[] { "0.1", "3.0" }, ran);
            Assert.True(result.Success);
        }

        [Fact]
        public void EachCodeIsNamedByItsFieldUnderTheModuleType()
        {
            foreach (object codes in new object[] { ErrorCodes.Get().OrganizationManagerApp(), SuccessCodes.Get().OrganizationManagerApp() })
                foreach (var field in codes.GetType().GetFields())
                {
                    // dynamic reads the code's members without naming its type; Code and Message
                    // must equal the field name.
                    dynamic code = field.GetValue(codes);
                    Assert.Equal((field.Name, field.Name, "OrganizationManager"), ((string)code.Code, (string)code.Message, (string)code.Type));
                }
            // Each call builds a new catalog.
            Assert.NotSame(ErrorCodes.Get().OrganizationManagerApp(), ErrorCodes.Get().OrganizationManagerApp());
            Assert.NotSame(SuccessCodes.Get().OrganizationManagerApp(), SuccessCodes.Get().OrganizationManagerApp());
        }

        [Fact]
        public void AllListsEveryCollection()
        {
            // IsLiteral keeps only const fields, which leaves out All itself; both sides are
            // sorted so order does not matter.
            var constants = typeof(OrganizationManagerCollections).GetFields().Where(f => f.IsLiteral).Select(f => (string)f.GetValue(null));
            Assert.Equal(constants.OrderBy(c => c), OrganizationManagerCollections.All.OrderBy(c => c));
        }
    }
}
