namespace Pro.Entity;

/// <summary>
/// An entity that names each of its fields as it changes.
/// </summary>
internal interface IFieldChangeSource
{
    IObservable<string> WhenFieldChanges { get; }
}
