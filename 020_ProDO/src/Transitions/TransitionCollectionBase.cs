using Pro.Common.Collections;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Provides a strongly typed collection comprised of objects that derive from
    /// <see cref="TransitionBase"/>.
    /// </summary>
    public abstract class TransitionCollectionBase<T> : ImmutableObservableCollection<T>
        where T : TransitionBase
    {
        /*Empty*/
    }
}
