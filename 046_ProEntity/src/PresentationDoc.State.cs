namespace Pro.Entity;

/// <summary>The state of <see cref="PresentationDoc"/>.</summary>
partial class PresentationDoc
{
    private global::Pro.Entity.Presentation _entity;
}
