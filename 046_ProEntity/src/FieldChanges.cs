/*
 * Manages a lazily created Subject held in a caller's field. Complete swaps in one shared subject
 * that is already completed and completes the old one, so later observers get OnCompleted at once.
 */
using System.Reactive.Subjects;

namespace Pro.Entity;

internal static class FieldChanges
{
    private static readonly Subject<string> Completed = CreateCompleted();

    public static IObservable<string> Observe(ref Subject<string>? changes)
    {
        return LazyInitializer.EnsureInitialized(ref changes);
    }

    public static void Complete(ref Subject<string>? changes)
    {
        Interlocked.Exchange(ref changes, Completed)?.OnCompleted();
    }

    private static Subject<string> CreateCompleted()
    {
        var changes = new Subject<string>();
        changes.OnCompleted();
        return changes;
    }
}
