namespace Pro.Common.Reflection;

/// <summary>Writes <paramref name="value"/> to a property of <paramref name="target"/>.</summary>
public delegate void PropertySetter(object target, object value);
