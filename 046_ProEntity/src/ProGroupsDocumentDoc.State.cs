namespace Pro.Entity;

/// <summary>The state of <see cref="ProGroupsDocumentDoc"/>.</summary>
internal sealed partial class ProGroupsDocumentDoc : IProGroupsDocumentDoc
{
    private readonly ProGroupsDocument _entity;
}
