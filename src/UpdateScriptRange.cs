/*
 * Runs each versioned update script above the current version and up to the target, in ascending
 * version order, and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dorravel.Workspace.Abstractions.Core;

namespace Dorravel.Workspace.App.OrganizationManager;

internal static class UpdateScriptRange
{
    public static async Task<APIResult> RunAsync(
        string currentVersion,
        string targetVersion,
        IEnumerable<string> scriptVersions,
        Func<string, Task<APIResult>> run)
    {
        // A null or unparsable version leaves its bound null, which leaves that side of the range
        // open.
        Version.TryParse(currentVersion, out var current);
        Version.TryParse(targetVersion, out var target);

        // Sorting by Version puts 1.10 after 1.9, and a script version that cannot be parsed
        // throws here.
        foreach (var scriptVersion in scriptVersions.OrderBy(v => Version.Parse(v)))
        {
            var v = Version.Parse(scriptVersion);
            // Example: with current 1.2, target 1.4 and scripts 1.1, 1.3 and 1.5, only 1.3 runs.
            if (current != null && v <= current)
                continue;
            if (target != null && v > target)
                continue;

            var result = await run(scriptVersion);
            // The failing result is returned unchanged, and later scripts are skipped.
            if (!result.Success)
                return result;
        }

        // Also returned when no script falls in the range.
        return SuccessCodes.Get().Core().VERSION_UPDATED.GetAPIResult();
    }
}
