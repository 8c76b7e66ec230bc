/*
 * Reads custom attributes, the version and the file location from the assembly given at
 * construction, yielding null or an empty location when that assembly is null.
 */
using System;
using System.Reflection;

using Pro.Common.Versioning;

namespace ProPresenter.Versioning;

public class AssemblyInfoProvider : IAssemblyInfoProvider
{
    private readonly Assembly _assembly;

    public AssemblyInfoProvider(Assembly assembly)
    {
        _assembly = assembly;
    }

    public T? GetCustomAttribute<T>() where T : Attribute
        => _assembly?.GetCustomAttribute<T>();

    public Version? Version => _assembly?.GetName().Version;

    public string Location => _assembly?.Location ?? string.Empty;
}
