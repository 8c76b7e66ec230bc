namespace Pro.Entity;

/// <summary>The state of <see cref="ProPresenterCommunicationsDoc"/>.</summary>
partial class ProPresenterCommunicationsDoc
{
    private global::Pro.Entity.ProPresenterCommunications _entity;
}
