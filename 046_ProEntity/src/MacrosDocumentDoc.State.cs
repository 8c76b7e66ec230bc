namespace Pro.Entity;

/// <summary>The state of <see cref="MacrosDocumentDoc"/>.</summary>
partial class MacrosDocumentDoc : global::Pro.Entity.IMacrosDocumentDoc
{
    private global::Pro.Entity.MacrosDocument _entity;
}
