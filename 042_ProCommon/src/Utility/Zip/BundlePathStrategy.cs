using System.IO;
using System.Linq;

namespace Pro.Common.Utility.Zip {
    // Bundles may name entries with absolute (drive or root) paths from the machine that made
    // them: those keep only their path below the root; relative entries stay as they are.
    public sealed class BundlePathStrategy : IZipPathStrategy {
        public string GetRelativePath(string entryName) {
            var parts = entryName.Replace('\\', '/').Split('/').Where(p => p.Length > 0 && p != "." && p != "..").ToList();
            if (parts.Count > 0 && parts[0].EndsWith(':'))
                parts.RemoveAt(0);
            return Path.Combine(parts.ToArray());
        }
    }
}
