namespace Pro.Common.Reflection;

/// <summary>Reads a property of <paramref name="target"/>.</summary>
public delegate object PropertyGetter(object target);
