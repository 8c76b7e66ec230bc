namespace Pro.Entity;

/// <summary>The state of <see cref="ClearGroupsDocumentDoc"/>.</summary>
partial class ClearGroupsDocumentDoc : global::Pro.Entity.IClearGroupsDocumentDoc
{
    private global::Pro.Entity.ClearGroupsDocument _entity;
}
