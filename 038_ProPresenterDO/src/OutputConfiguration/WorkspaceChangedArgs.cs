namespace ProPresenter.DO.OutputConfiguration
{
    /// <summary>
    /// Arguments for workspace configuration changes.
    /// </summary>
    /// <param name="Immediate">
    /// When <c>true</c>, the change must be applied immediately. When <c>false</c>,
    /// subscribers may handle the change asynchronously.
    /// </param>
    /// <param name="LiveLookChanged">
    /// When <c>true</c>, the change also modified a Live Look workspace association.
    /// </param>
    public record WorkspaceChangedArgs(bool Immediate, bool LiveLookChanged = false);
}
