namespace Pro.Common.Reflection;

/// <summary>Creates instances of types known only at run time.</summary>
public static class Assembler
{
    /// <summary>A new instance made with the type's public parameterless constructor.</summary>
    public static object Construct(Type type) => Activator.CreateInstance(type)!;
}
