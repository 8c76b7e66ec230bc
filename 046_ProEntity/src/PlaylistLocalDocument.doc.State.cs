namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistLocalDocumentDoc"/>.</summary>
partial class PlaylistLocalDocumentDoc
{
    private global::Pro.Entity.PlaylistLocalDocument _entity;
}
