namespace Pro.Entity.Properties;

/// <summary>
/// A property an entity owns: it joins the entity's change sink and parent chain.
/// </summary>
internal interface IInternalProperty : IParent, IDisposable
{
    void AttachChangeSink(IChangeSink sink, string name);

    void Connect(IParent parent);

    void ReleaseLinkedDisposables(bool reusable);
}
