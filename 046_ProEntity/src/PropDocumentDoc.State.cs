namespace Pro.Entity;

/// <summary>The state of <see cref="PropDocumentDoc"/>.</summary>
partial class PropDocumentDoc
{
    private global::Pro.Entity.PropDocument _entity;
}
