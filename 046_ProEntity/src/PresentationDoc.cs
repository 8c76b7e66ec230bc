/*
 * Owns a LoroDoc together with a single Presentation bound to the document's root entity map, and
 * passes itself to that entity as parent. Diffs, linked-disposable registration and release, and
 * the field-change stream are all forwarded to the entity, and every property getter returns the
 * entity's matching property. Disposing the owned state disposes the entity.
 */
using System.Reactive.Subjects;
using Nito.AsyncEx;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using static Pro.Entity.IPresentation.Types;
using static Pro.Entity.IAction.Types;

namespace Pro.Entity;

internal sealed partial class PresentationDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// The base class is set up before this body runs, so GetEntityRootMap can read from doc when
    /// the entity is built.
    /// </summary>
    public PresentationDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new Presentation(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// By the time this body runs, the chained constructor has already created _entity on the new
    /// LoroDoc. CreateRootContainers is then given a factory that builds a Presentation on a
    /// supplied map, along with that existing entity.
    /// </summary>
    public PresentationDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        CreateRootContainers(map => new Presentation(valuesFactory, scheduler, map, this), _entity);
    }

    /// <summary>
    /// Disposing the entity also disposes its wrappers and its root map.
    /// </summary>
    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    /// <summary>
    /// Always passes reusable false, so each composite is disposed rather than cleared, and later
    /// registrations are disposed at once.
    /// </summary>
    public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(reusable: false);
    public override void OnDiff(global::System.ReadOnlySpan<PathItem> path, global::Pro.Loro.Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => _entity.RegisterLinkedDisposable(disposable);

    public IObservableProperty<Guid> Uuid => _entity.Uuid;

    public IObservableProperty<string> Name => _entity.Name;

    public IObservableProperty<string> Notes => _entity.Notes;

    public IComplexObservableProperty<IBackground> Background => _entity.Background;

    public IObservableProperty<Url> ChordChart => _entity.ChordChart;

    public IObservableProperty<Guid?> SelectedArrangement => _entity.SelectedArrangement;

    public IComplexCollection<IArrangement> Arrangements => _entity.Arrangements;

    public IKeyedCollection<Guid, ICue> Cues => _entity.Cues;

    public IComplexObservableProperty<IRalvavia> Ralvavia => _entity.Ralvavia;

    public IComplexObservableProperty<IBibleReference> BibleReference => _entity.BibleReference;

    public IComplexObservableProperty<ITimeline> Timeline => _entity.Timeline;

    public IComplexObservableProperty<ITransition> Transition => _entity.Transition;

    public IObservableProperty<ContentDestination> ContentDestination => _entity.ContentDestination;

    public IComplexObservableProperty<IMultiTracksLicensing> MultiTracksLicensing => _entity.MultiTracksLicensing;

    public IComplexObservableProperty<IMusic> Music => _entity.Music;

    public IKeyedTree<Guid, ICueGroupPlacementNode> CueGroupPlacements => _entity.CueGroupPlacements;

    public IComplexObservableProperty<IProviderInfo> Provider => _entity.Provider;

    public IComplexObservableProperty<ISlideShow> SlideShow => _entity.SlideShow;
}
