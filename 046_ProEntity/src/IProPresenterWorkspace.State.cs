namespace Pro.Entity;

/// <summary>The members of <see cref="IProPresenterWorkspace"/> its built class exposes.</summary>
partial interface IProPresenterWorkspace
{
    global::Pro.Entity.Properties.IObservableProperty<string> MediaIdentitySchemaVersion { get; }
    global::Pro.Entity.Properties.IObservableProperty<uint> BundledThemeRolloutSequence { get; }
}
