namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistDocumentDoc"/>.</summary>
partial class PlaylistDocumentDoc
{
    private global::Pro.Entity.PlaylistDocument _entity;
}
