namespace Pro.Entity.Properties;

/// <summary>
/// An observable property kept in a LoroMap: readable, settable and fed by the map's diffs.
/// </summary>
internal interface IInternalObservableProperty<T> : IObservableProperty<T>, IDiffReceiver, IReceiveMapUpdates, IDisposable
{
}
