namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Repeatable, so one class can declare several enum pairs, one attribute each.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
class MapEnumAttribute : Attribute
{
    /// <summary>
    /// Source and Destination take any Type; this attribute accepts non-enum types too.
    /// </summary>
    public MapEnumAttribute(Type source, Type destination)
    {
        Source = source;
        Destination = destination;
    }

    public Type Source { get; }
    public Type Destination { get; }

    /// <summary>
    /// Both method names stay null unless set in the attribute usage.
    /// </summary>
    public string? SourceToDestinationMethodName { get; init; }
    public string? DestinationToSourceMethodName { get; init; }

    /// <summary>
    /// Allows forcefully endede source names that do not exist in destination.
    /// </summary>
    public string[] UnmatchedSourceNames { get; init; } = [];

    /// <summary>
    /// Allows forcefully endede destination names that do not exist in source.
    /// </summary>
    public string[] UnmatchedDestinationNames { get; init; } = [];

    /// <summary>
    /// Excludes source names.
    /// </summary>
    public string[] ExcludeSourceNames { get; init; } = [];

    /// <summary>
    /// Excludes destination names.
    /// </summary>
    public string[] ExcludeDestinationNames { get; init; } = [];

    /// <summary>
    /// 源枚举的成员名称，由于跟源枚举进行了交互映射，当调用源枚举派生方法时，如果源枚举成员所指示的名称不存在于配置中，则返回该默认值或第一项。
    /// </summary>
    public string? SourceDefaultValue { get; init; }

    /// <summary>
    /// 目标枚举的成员名称，由于跟目标枚举进行了交互映射，当调用目标枚举派生方法时，如果目标枚举成员所指示的名称不存在于配置中，则返回该默认值或第一项。
    /// </summary>
    public string? DestinationDefaultValue { get; init; }
}
