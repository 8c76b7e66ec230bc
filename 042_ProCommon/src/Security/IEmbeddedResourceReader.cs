using System.IO;
using System.Reflection;

namespace Pro.Common.Security;

/// <summary>Opens resources embedded in an assembly.</summary>
public interface IEmbeddedResourceReader
{
    /// <summary>The resource's stream, or null when the assembly has no resource of that name.</summary>
    Stream? Read(Assembly assembly, string resourceName);
}
