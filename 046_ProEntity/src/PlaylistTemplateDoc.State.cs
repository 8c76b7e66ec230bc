namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistTemplateDoc"/>.</summary>
partial class PlaylistTemplateDoc
{
    private global::Pro.Entity.PlaylistTemplate _entity;
}
