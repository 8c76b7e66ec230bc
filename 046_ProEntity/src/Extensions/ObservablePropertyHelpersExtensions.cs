/*
 * Keeps two observable properties in sync and reports properties that are expected never to
 * change. CreateBindSubscriptions subscribes each property's changes to set the other. A shared
 * ActiveSide flag stops a set triggered by one side from echoing back. The Bind overloads either
 * tie each subscription to an entity through RegisterLinkedDisposable or return both as one
 * CompositeDisposable. HandleUnexpectedPropertyChange skips the first emission of WhenValueChanges
 * and logs an error for every later one.
 */
using Pro.Common.ErrorReporting;
using Pro.Entity.Properties;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity.Extensions;

internal static partial class ObservablePropertyHelpers
{
    /// <summary>
    /// Each subscription is registered with the entity whose property it listens to, so disposing
    /// one entity stops propagation only from that entity's property.
    /// </summary>
    public static void Bind<T>(
        IEntity firstEntiy,
        IObservableProperty<T> first,
        IEntity secondEntity,
        IObservableProperty<T> second,
        bool discardEqualValues)
    {
        var (firstDisposable, secondDisposable) = CreateBindSubscriptions(
            first,
            second,
            discardEqualValues);

        firstEntiy.RegisterLinkedDisposable(firstDisposable);
        secondEntity.RegisterLinkedDisposable(secondDisposable);
    }

    /// <summary>
    /// Disposing the returned object ends propagation in both directions.
    /// </summary>
    public static IDisposable Bind<T>(
        IObservableProperty<T> first,
        IObservableProperty<T> second,
        bool discardEqualValues)
    {
        var (firstDisposable, secondDisposable) = CreateBindSubscriptions(
            first,
            second,
            discardEqualValues);

        return new CompositeDisposable(
            firstDisposable,
            secondDisposable);
    }

    /// <summary>
    /// Lives as long as the entity's linked disposables; each change after the first emission logs
    /// one error naming unexpectedPropertyNameChange.
    /// </summary>
    public static void HandleUnexpectedPropertyChange<T>(
        IEntity entity,
        IObservableProperty<T> property,
        IErrorReporter errorReporter,
        string unexpectedPropertyNameChange)
    {
        entity.RegisterLinkedDisposable(
                property.WhenValueChanges.Skip(1)
            .Subscribe(
                _ => errorReporter.Error(
                    "{0} changed value. This indicates a problem",
                        unexpectedPropertyNameChange)));
    }

    /// <summary>
    /// The messages are prefixed First or Second so the log shows which of the two properties
    /// changed.
    /// </summary>
    public static void HandleUnexpectedPropertyChange<T>(
        IEntity firstEntity,
        IObservableProperty<T> first,
        IEntity secondEntity,
        IObservableProperty<T> second,
        IErrorReporter errorReporter,
        string unexpectedPropertyNameChange)
    {
        var firstDisposable =
            first.WhenValueChanges.Skip(1)
            .Subscribe(
                _ => errorReporter.Error(
                    "First {0} changed value. This indicates a problem",
                        unexpectedPropertyNameChange));

        var secondDisposable =
            second.WhenValueChanges.Skip(1)
            .Subscribe(
                _ => errorReporter.Error(
                    "Second {0} changed value. This indicates a problem",
                        unexpectedPropertyNameChange));

        firstEntity.RegisterLinkedDisposable(firstDisposable);
        secondEntity.RegisterLinkedDisposable(secondDisposable);
    }

    private static (IDisposable FirstDisposable, IDisposable SecondDisposable) CreateBindSubscriptions<T>(
        IObservableProperty<T> first,
        IObservableProperty<T> second,
        bool discardEqualValues)
    {
        // Both handlers capture this one local, so they share it; it is Idle except while one
        // handler is inside Set.
        ActiveSide activeSide = ActiveSide.Idle;

        // With discardEqualValues, a value equal to the other property's current value under
        // EqualityComparer<T>.Default is filtered out; for example, first emitting 5 while
        // second.Value is 5 sets nothing.
        IObservable<T> firstSubscription =
            discardEqualValues
            ? first.WhenValueChanges.Where(x => EqualityComparer<T>.Default.Equals(x, second.Value) == false)
            : first.WhenValueChanges;

        IDisposable firstDisposable =
            firstSubscription.Subscribe(
                v =>
                {
                    // The flag is claimed only from Idle. If second.Set(v) makes second notify
                    // synchronously, the second handler finds First and returns, which breaks the
                    // loop.
                    if (Interlocked.CompareExchange(
                            ref activeSide,
                            ActiveSide.First,
                            ActiveSide.Idle) !=
                        ActiveSide.Idle)
                    {
                        return;
                    }

                    try
                    {
                        second.Set(v);
                    }
                    finally
                    {
                        // The flag is reset even when Set throws, so a failed set does not block
                        // later propagation.
                        Interlocked.Exchange(ref activeSide, ActiveSide.Idle);
                    }
                });

        IObservable<T> secondSubscription =
            discardEqualValues
            ? second.WhenValueChanges.Where(x => EqualityComparer<T>.Default.Equals(x, first.Value) == false)
            : second.WhenValueChanges;

        IDisposable secondDisposable =
            secondSubscription.Subscribe(
                v =>
                {
                    // Mirrors the first handler with the roles swapped.
                    if (Interlocked.CompareExchange(
                            ref activeSide,
                            ActiveSide.Second,
                            ActiveSide.Idle) !=
                        ActiveSide.Idle)
                    {
                        return;
                    }

                    try
                    {
                        first.Set(v);
                    }
                    finally
                    {
                        Interlocked.Exchange(ref activeSide, ActiveSide.Idle);
                    }
                });

        return (firstDisposable, secondDisposable);
    }
}
