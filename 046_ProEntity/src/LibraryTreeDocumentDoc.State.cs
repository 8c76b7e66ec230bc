namespace Pro.Entity;

/// <summary>The state of <see cref="LibraryTreeDocumentDoc"/>.</summary>
partial class LibraryTreeDocumentDoc
{
    private global::Pro.Entity.LibraryTreeDocument _entity;
}
