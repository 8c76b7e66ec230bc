using System;
using System.Linq;

namespace Pro.Common.Utility {
    public static class UnitTestDetector {
        // True when a unit-test framework is loaded in this process.
        public static bool IsInUnitTest { get; } = AppDomain.CurrentDomain.GetAssemblies().Any(a => {
            var name = a.GetName().Name ?? string.Empty;
            return name.StartsWith("xunit", StringComparison.OrdinalIgnoreCase)
                || name.StartsWith("nunit", StringComparison.OrdinalIgnoreCase)
                || name.StartsWith("Microsoft.VisualStudio.TestPlatform", StringComparison.OrdinalIgnoreCase);
        });
    }
}
