/*
 * Calls a callback whenever a document cue's document action, that action's active arrangement, or
 * that arrangement's arranged cues change. The three change streams are chained. Each Switch drops
 * the subscription on the old action or arrangement as soon as a new one appears, so handlers stay
 * attached only to the current objects. Every stage starts with its current value, so the callback
 * fires once during construction, even for a null cue. Disposing removes every handler down the
 * chain.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;

namespace ProPresenter.Controller;

public sealed class ActiveArrangementChangeSubscription : IDisposable
{
    private readonly IDisposable _subscription;
        
    public ActiveArrangementChangeSubscription(
        IDocumentCue? cue,
        Action        onChange)
    {
        // Subscribing happens here, so onChange can run before the constructor returns. A new
        // action restarts the arrangement stage, which re-emits its current value, so swapping the
        // action also ends in exactly one onChange call.
        _subscription = WhenDocumentActionChanged(cue)
                        .Select(WhenActiveArrangementChanged)
                        .Switch()
                        .Select(WhenActiveArrangementArrangedCuesChanged)
                        .Switch()
                        .Subscribe(
                             _ =>
                             {
                                 onChange();
                             }
                        );
    }

    /// <summary>
    /// The cue must implement INotifyPropertyChanged, because the cast runs when the handler is
    /// attached. Only notifications naming DocumentAction pass, and each one reads the property
    /// again instead of using the event data.
    /// </summary>
    private static IObservable<IDocumentAction?> WhenDocumentActionChanged(IDocumentCue? cue)
    {
        if (cue is not null)
        {
            return Observable
                   .FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                        h => ((INotifyPropertyChanged)cue).PropertyChanged += h,
                        h => ((INotifyPropertyChanged)cue).PropertyChanged -= h
                   )
                   .Where(
                        update => update.EventArgs.PropertyName == nameof(IDocumentCue.DocumentAction)
                   )
                   .Select(
                        _ => cue.DocumentAction
                   )
                   .StartWith(
                        cue.DocumentAction
                   );
        }
        else
        {
            // A single null still flows through the later stages, so a missing cue still produces
            // one onChange call.
            return Observable.Return<IDocumentAction?>(null);
        }
    }
        
    private static IObservable<IArrangement?> WhenActiveArrangementChanged(IDocumentAction? action)
    {
        if (action is not null)
        {
            return Observable
                   .FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                        h => ((INotifyPropertyChanged)action).PropertyChanged += h,
                        h => ((INotifyPropertyChanged)action).PropertyChanged -= h
                   )
                   .Where(
                        update => update.EventArgs.PropertyName == nameof(IDocumentAction.ActiveArrangement)
                   )
                   .Select(
                        _ => action.ActiveArrangement
                   )
                   .StartWith(
                        action.ActiveArrangement
                   );
        }
        else
        {
            return Observable.Return<IArrangement?>(null);
        }
    }
        
    /// <summary>
    /// Emits a null first so that onChange runs for an arrangement that has just been switched to.
    /// After that it emits one value per collection change. ArrangedCues must implement
    /// INotifyCollectionChanged.
    /// </summary>
    private static IObservable<EventPattern<NotifyCollectionChangedEventArgs>?> WhenActiveArrangementArrangedCuesChanged(
        IArrangement? arrangement
    )
    {
        if (arrangement is not null)
        {
            return Observable
                   .FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                        h => ((INotifyCollectionChanged)arrangement.ArrangedCues).CollectionChanged += h,
                        h => ((INotifyCollectionChanged)arrangement.ArrangedCues).CollectionChanged -= h
                   )
                   .StartWith(null as EventPattern<NotifyCollectionChangedEventArgs>);
        }

        return Observable.Return<EventPattern<NotifyCollectionChangedEventArgs>?>(null);
    }

    public void Dispose()
        => _subscription.Dispose();
}
