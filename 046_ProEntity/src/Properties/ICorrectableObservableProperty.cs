namespace Pro.Entity.Properties;

/// <summary>
/// A property whose value can also be corrected by a data model repair: a correction is staged and
/// written with the next commit instead of at once.
/// </summary>
public interface ICorrectableObservableProperty<T> : IObservableProperty<T>
{
    void StageDataModelCorrection(T value);
}
