namespace Pro.Entity;

/// <summary>The state of <see cref="ProPresenterWorkspaceDoc"/>.</summary>
partial class ProPresenterWorkspaceDoc
{
    private global::Pro.Entity.ProPresenterWorkspace _entity;
}
