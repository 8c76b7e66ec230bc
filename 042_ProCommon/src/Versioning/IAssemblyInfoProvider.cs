namespace Pro.Common.Versioning;

/// <summary>Facts about the application's assembly.</summary>
public interface IAssemblyInfoProvider
{
    T? GetCustomAttribute<T>() where T : Attribute;

    Version? Version { get; }

    string Location { get; }
}
