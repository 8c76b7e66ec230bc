/*
 * Returns the named manifest resource stream of an assembly, or null when the assembly has no such
 * resource.
 */
using System.IO;
using System.Reflection;

namespace Pro.Common.Security;

public class EmbeddedResourceReader : IEmbeddedResourceReader
{
    public Stream? Read(Assembly assembly, string resourceName) => assembly.GetManifestResourceStream(resourceName);
}
