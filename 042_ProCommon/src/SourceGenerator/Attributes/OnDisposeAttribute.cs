namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Marks the class's OnDispose() that the Disposable generator's Dispose runs.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public class OnDisposeAttribute : Attribute
{
}
