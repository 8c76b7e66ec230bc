namespace Pro.Entity;

/// <summary>The state of <see cref="ProLabelsDocumentDoc"/>.</summary>
partial class ProLabelsDocumentDoc
{
    private global::Pro.Entity.ProLabelsDocument _entity;
}
