/*
 * Follows the observable chosen for a union property's current value and switches to a new one on
 * each change; a null selector result emits nothing.
 */
using Pro.Entity.Properties;
using System.Reactive.Linq;

namespace Pro.Entity.Extensions
{
    public static class UnionPropertyExtensions
    {
        public static IObservable<TLeaf> WhenCaseChanges<TUnion, TLeaf>(
            this IObservableProperty<TUnion> union,
            Func<TUnion, IObservable<TLeaf>> leaf) =>
        union.WhenValueChanges
            .Select(value => leaf(value) ?? Observable.Empty<TLeaf>())
            .Switch();
    }
}
