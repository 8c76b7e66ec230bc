namespace Pro.Common.SourceGenerator.Attributes;

/// <summary>
/// Read by Pro.Common.SourceGenerator: the class gets Dispose(), which runs its OnDispose() and then
/// disposes the named fields and properties. On a field or property of such a class, it marks that
/// member to be disposed too, unless given <see cref="DisposalMethod.None"/>.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
public class DisposableAttribute(params string[] disposedItems) : Attribute
{
    public DisposableAttribute(DisposalMethod disposalMethod) : this() => DisposalMethod = disposalMethod;

    public string[] DisposedItems { get; } = disposedItems;

    public DisposalMethod DisposalMethod { get; } = DisposalMethod.Dispose;
}

/// <summary>How a member marked [Disposable] is let go: disposed, or left alone (None).</summary>
public enum DisposalMethod
{
    Dispose,
    None,
}
