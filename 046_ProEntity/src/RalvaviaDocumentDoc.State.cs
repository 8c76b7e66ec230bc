namespace Pro.Entity;

/// <summary>The state of <see cref="RalvaviaDocumentDoc"/>.</summary>
partial class RalvaviaDocumentDoc
{
    private global::Pro.Entity.RalvaviaDocument _entity;
}
