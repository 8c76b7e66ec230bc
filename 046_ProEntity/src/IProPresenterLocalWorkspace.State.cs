namespace Pro.Entity;

/// <summary>The members of <see cref="IProPresenterLocalWorkspace"/> its built class exposes.</summary>
partial interface IProPresenterLocalWorkspace
{
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IRecording.Types.ISettingsLocalDocument> RecordSettings { get; }
}
