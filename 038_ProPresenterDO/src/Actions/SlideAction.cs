/*
 * Represents a slide as a triggerable action and keeps it in step with an entity model.
 * CreateBinder connects the slide's content, transition, notes and chord chart to the presentation
 * slide inside an entity action, using one ObjectBinder with four Bind pairs. Every side effect
 * first resolves that presentation slide through PresentationSlideData and does nothing when the
 * action holds another case. Separately, the instance listens to the bezier elements of a custom
 * slide and their media fills so that IsValid change notifications follow fill edits. Serialize
 * and Deserialize map the same slide to the protobuf Action for the Slide and PropSlide action
 * types.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Props;
using ProPresenter.DO.Label;
using Pro.DO.Label;
using ProPresenter.DO.DependencyInjection;
using Pro.Text;
using Pro.Text.Fills;
using static Pro.Entity.Extensions.UnionPropertyExtensions;
using Entity = Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Actions;

public class SlideAction : ActionBase
{
    /// <summary>
    /// Set only while UpdateValidity runs, so OnFillPropertyChanged drops the IsValid notifications
    /// that each media raises during the refresh, and one notification is raised at the end
    /// instead.
    /// </summary>
    private bool _isUpdatingValidity;

    public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, SlideAction left, Entity.IAction right)
    {
        IEntityFactory entityFactory = factoryProvider.EntityFactory;
        // Seed gets a factory for slide type data that already holds a presentation case, and a
        // predicate that accepts type data whose slide is a presentation.
        ActionShape.Seed(
            right,
            seed: () => CreateSlideActionTypeData(entityFactory),
            destinationPredicate: slideTypeData => slideTypeData.Value.Slide.Value is Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation);
        ObjectBinder<SlideAction, Entity.IAction> binder = new ObjectBinder<SlideAction, Entity.IAction>(left, right);
        binder.Bind<PropertyChangedEventArgs, Entity.ISlide>(
                leftToRightSelector: l => l.WhenPropertyChanges(nameof(SlideAction.Slide)),
                rightToLeftSelector: a => WhenPresentationSlideChanges(a, r => r.BaseSlide.WhenValueChanges),
                sideEffectLeftToRight: (l, a) =>
                {
                    // Left to right builds a new entity slide, binds the CustomSlide to it, pushes
                    // the left values into it, and then installs it as BaseSlide; the cast throws
                    // InvalidCastException if Slide is any other SlideBase.
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    Entity.ISlide slide = entityFactory.Create<Entity.ISlide>();
                    ObjectBinder<CustomSlide, Entity.ISlide> slideBinder =
                        CustomSlide.CreateBinder(scheduler, (CustomSlide)l.Slide, slide);
                    slideBinder.InitializeRightFromLeft();
                    // Registering the binder on the new slide ties the binder's lifetime to that
                    // entity.
                    slide.RegisterLinkedDisposable(slideBinder);
                    entity.BaseSlide.Set(slide);
                },
                sideEffectRightToLeft: (a, l) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    ObjectBinder<CustomSlide, Entity.ISlide> slideBinder =
                        CustomSlide.CreateBinder(scheduler, (CustomSlide)l.Slide, entity.BaseSlide.Value!);
                    slideBinder.InitializeLeftFromRight();
                    entity.BaseSlide.Value!.RegisterLinkedDisposable(slideBinder);
                });
        binder.Bind<PropertyChangedEventArgs, Entity.ITransition>(
                leftToRightSelector: l => l.Slide.WhenPropertyChanges(nameof(SlideAction.Slide.SelectedTransition)),
                rightToLeftSelector: a => WhenPresentationSlideChanges(a, r => r.Transition.WhenAnyValueChanges),
                sideEffectLeftToRight: (l, a) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    TransitionParameters? outbound = l.Slide.SelectedTransition;
                    // A missing outbound transition clears the entity's transition, and Set is
                    // skipped when it is already null.
                    if (outbound is null)
                    {
                        if (entity.Transition.Value is not null)
                        {
                            entity.Transition.Set(null);
                        }
                        return;
                    }
                    // A new transition entity is built on every change rather than updating the
                    // existing one.
                    Entity.ITransition transition = entityFactory.Create<Entity.ITransition>();
                    ProPresenter.DO.Transitions.TransitionHelper.BindOutboundTransition(transition, entityFactory, outbound);
                    entity.Transition.Set(transition);
                },
                sideEffectRightToLeft: (a, l) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    // The entity transition is passed through even when it is null, leaving that
                    // case to BindInboundTransition.
                    l.Slide.BindInboundTransition(entity.Transition.Value, entityFactory);
                });
        binder.Bind<Unit, Entity.IPresentationSlide.Types.INotes?>(
                leftToRightSelector: l => WhenNoteChanges(l.Slide),
                rightToLeftSelector: a => WhenPresentationSlideChanges(a, r => r.Notes.WhenAnyValueChanges),
                sideEffectLeftToRight: (l, a) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    SerializeNotes(entityFactory, l.Slide, entity);
                },
                sideEffectRightToLeft: (a, l) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    DeserializeNotes(factoryProvider.TextFillMediaFactory, entity, l.Slide);
                });
        binder.Bind<PropertyChangedEventArgs, Url?>(
                leftToRightSelector: l => l.Slide.WhenPropertyChanges(nameof(ProPresenter.DO.Slide.Custom.CustomSlide.ChordChart)),
                rightToLeftSelector: a => WhenPresentationSlideChanges(a, r => r.ChordChart.WhenValueChanges),
                sideEffectLeftToRight: (l, a) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    SerializeChordChart((CustomSlide)l.Slide, entity);
                },
                sideEffectRightToLeft: (a, l) =>
                {
                    Entity.IPresentationSlide? entity = PresentationSlideData(a);
                    if (entity is null) { return; }
                    DeserializeChordChart(entity, (CustomSlide)l.Slide);
                });
        return left.Bind(scheduler, entityFactory, right, binder, null);
    }

    /// <summary>
    /// Builds the seed used by CreateBinder: slide type data whose Slide is set to a new
    /// presentation case.
    /// </summary>
    private static Entity.IAction.Types.IActionTypeData.ISlide CreateSlideActionTypeData(IEntityFactory entityFactory)
    {
        Entity.IAction.Types.IActionTypeData.ISlide slideTypeData = entityFactory.Create<Entity.IAction.Types.IActionTypeData.ISlide>();
        slideTypeData.Value.Slide.Set(entityFactory.Create<Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation>());
        return slideTypeData;
    }

    // Maps the chart's RelativePath to the entity's Url and back.
    private static void SerializeChordChart(CustomSlide slide, Entity.IPresentationSlide entity)
    {
        // Comparing against the entity's current value skips the write when they match, for
        // example right after DeserializeChordChart copied that same path in.
        if (slide.ChordChart == ChordChartOf(entity)) { return; }
        entity.ChordChart.Set(slide.ChordChart is null ? null : RelativePath.Create(slide.ChordChart));
    }

    private static void DeserializeChordChart(Entity.IPresentationSlide entity, CustomSlide slide)
    {
        slide.ChordChart = ChordChartOf(entity);
    }

    /// <summary>
    /// Returns null for a null Url; the out result of RelativePath.Create is discarded.
    /// </summary>
    private static RelativePath? ChordChartOf(Entity.IPresentationSlide entity)
    {
        Url? url = entity.ChordChart.Value;
        return url is null
            ? null
            : RelativePath.Create(url, out _);
    }

    /// <summary>
    /// StartWith subscribes to the current note's document at once, and each later Note property
    /// change maps to the new note's document; Switch drops the previous document's subscription,
    /// so edits to a replaced note stop counting.
    /// </summary>
    private static IObservable<Unit> WhenNoteChanges(SlideBase slide)
    {
        return slide.WhenPropertyChanges(nameof(SlideBase.Note))
            .Select(_ => WhenNoteDocumentChanges(slide))
            .StartWith(WhenNoteDocumentChanges(slide))
            .Switch();
    }

    private static IObservable<Unit> WhenNoteDocumentChanges(SlideBase slide)
    {
        TextDocument? note = slide.Note;
        // A null note yields an empty stream, so nothing fires until a note is assigned.
        if (note is null) { return Observable.Empty<Unit>(); }
        // The DocumentChanged handler is attached on subscription and removed when that
        // subscription is disposed.
        return Observable.FromEvent<TextDocument>(h => note.DocumentChanged += h, h => note.DocumentChanged -= h).ToUnit();
    }

    /// <summary>
    /// An absent or empty note clears the entity notes, so a slide whose text is "" stores no Notes
    /// at all. Otherwise existing Notes and Attributes entities are updated in place, and new ones
    /// are created only where missing.
    /// </summary>
    private static void SerializeNotes(IEntityFactory entityFactory, SlideBase slide, Entity.IPresentationSlide entity)
    {
        TextDocument? note = slide.Note;
        if (note is null || String.IsNullOrEmpty(note.AllText))
        {
            if (entity.Notes.Value is not null) { entity.Notes.Set(null); }
            return;
        }
        Entity.IPresentationSlide.Types.INotes? notes = entity.Notes.Value;
        if (notes is null)
        {
            Entity.IPresentationSlide.Types.INotes fresh = entityFactory.Create<Entity.IPresentationSlide.Types.INotes>();
            fresh.RtfData.Set(TextDocument.SerializeRtf(note));
            fresh.Attributes.Set(SerializeNoteAttributes(entityFactory, note));
            entity.Notes.Set(fresh);
        }
        else
        {
            // RTF is rewritten on every change, even when only attributes differ.
            notes.RtfData.Set(TextDocument.SerializeRtf(note));
            Entity.IGraphics.Types.IText.Types.IAttributes? attributes = notes.Attributes.Value;
            if (attributes is not null) { TextDocument.SerializeCustomAttributesToEntity(entityFactory, note, attributes); }
            else { notes.Attributes.Set(SerializeNoteAttributes(entityFactory, note)); }
        }
    }

    private static Entity.IGraphics.Types.IText.Types.IAttributes SerializeNoteAttributes(IEntityFactory entityFactory, TextDocument note)
    {
        Entity.IGraphics.Types.IText.Types.IAttributes attributes = entityFactory.Create<Entity.IGraphics.Types.IText.Types.IAttributes>();
        TextDocument.SerializeCustomAttributesToEntity(entityFactory, note, attributes);
        return attributes;
    }

    /// <summary>
    /// Without Notes or RtfData the slide gets a new empty TextDocument; otherwise RTF is decoded
    /// with the stored attributes, which may be null.
    /// </summary>
    private static void DeserializeNotes(ITextFillMediaFactory textFillMediaFactory, Entity.IPresentationSlide entity, SlideBase slide)
    {
        Entity.IPresentationSlide.Types.INotes? notes = entity.Notes.Value;
        slide.ReplaceNote(notes?.RtfData?.Value is { } rtf
            ? TextDocument.DeserializeRtf(textFillMediaFactory, rtf, notes.Attributes.Value)
            : new TextDocument());
    }

    /// <summary>
    /// Observes one leaf of the presentation slide, going down two union levels; at each level the
    /// selector returns null for any case other than slide type data, then presentation.
    /// </summary>
    private static IObservable<T> WhenPresentationSlideChanges<T>(Entity.IAction action, Func<Entity.IPresentationSlide, IObservable<T>> leaf)
    {
        return action.ActionTypeData.WhenCaseChanges(d => d is Entity.IAction.Types.IActionTypeData.ISlide sd
            ? sd.Value.Slide.WhenCaseChanges(s => s is Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation pres
                ? leaf(pres.Value)
                : null)
            : null);
    }

    /// <summary>
    /// Snapshot form of WhenPresentationSlideChanges: yields the presentation slide only when both
    /// union levels hold the matching case, else null.
    /// </summary>
    private static Entity.IPresentationSlide? PresentationSlideData(Entity.IAction action)
    {
        Entity.IAction.Types.ISlideType.Types.ISlide? presentation = action.ActionTypeData.Value is Entity.IAction.Types.IActionTypeData.ISlide slideTypeData
            ? slideTypeData.Value.Slide.Value
            : null;
        return presentation is Entity.IAction.Types.ISlideType.Types.ISlide.IPresentation pres
            ? pres.Value
            : null;
    }

    protected ITransitionDescriptionCollection TransitionDescriptions { get; }

    public override ActionType ActionType { get; }

    public ProPresenter.DO.Slide.SlideBase Slide { get; }

    /// <summary>
    /// True when no enabled media fill has missing or invalid media and every text media fill is
    /// valid; with no text media fills the All part is true.
    /// </summary>
    public override bool IsValid =>
        ActionExtensions.FindMedia(this).Select(p => p.Fill).None(m => m.IsEnabled && (m.Media is null || !m.Media.IsValid)) &&
        ActionExtensions.FindTextMedia(this).Select(p => p.Fill).All(m => m.IsValid);

    /// <summary>
    /// Subscribes to slide changes, and for a CustomSlide also to its element list and to each
    /// ClosedBezierPath present now. A null actionType defaults to Slide; any value other than
    /// Slide or PropSlide throws InvalidOperationException.
    /// </summary>
    public SlideAction(SlideBase slide, ITransitionDescriptionCollection transitionDescriptions, ActionType? actionType = null)
    {
        Slide = slide;
        TransitionDescriptions = transitionDescriptions;

        Slide.DataModified += s => OnDataModified();
        if (Slide is CustomSlide cs)
        {
            cs.Elements.CollectionChanged += OnElementsChanged;
            cs.Elements.OfType<ClosedBezierPath>().ForEach(SetupElement);
        }

        if (actionType is not null)
        {
            if (actionType.Value != ActionType.Slide && actionType.Value != ActionType.PropSlide)
            {
                throw new InvalidOperationException();
            }
            ActionType = actionType.Value;
        }
        else
        {
            ActionType = ActionType.Slide;
        }
    }

    /// <summary>
    /// Creates a fresh CustomSlide for the given type; used by ConstructSlideAction.
    /// </summary>
    private SlideAction(ActionType actionType, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions):
        this(new CustomSlide(factoryProvider, transitionDescriptions), transitionDescriptions, actionType)
    { }

    /// <summary>
    /// The clone gets a cloned slide and the same ActionType, then passes through CopyProperties.
    /// </summary>
    public override IAction Clone() => CopyProperties(new SlideAction(Slide.Clone(), TransitionDescriptions, this.ActionType));

    /// <summary>
    /// Null data is ignored. Only the Slide type reads data.Slide.Presentation; for PropSlide only
    /// the base fields are read.
    /// </summary>
    public override void Deserialize(Action data, Pro.DO.Application.ApplicationData applicationData)
    {
        if (data is not null)
        {
            base.Deserialize(data, applicationData);

            if (ActionType == ActionType.Slide)
            {
                Slide.Deserialize(data.Slide.Presentation, applicationData);
                if (data.Label is not null)
                {
                    // The label is matched by text against the stored slide labels; no match, or
                    // no label list, leaves MasterLabel null.
                    Label.MasterLabel =
                        DataVault.SlideLabels?.FirstOrDefault(l => l.Text.Equals(data.Label.Text));
                }
            }
        }
    }

    public override Action Serialize()
    {
        Action returnValue = base.Serialize();
        // SlideType is always created, so a type other than the two handled cases serializes with
        // an empty SlideType.
        returnValue.Slide = new Action.Types.SlideType();

        switch (ActionType)
        {
            case ActionType.Slide:
            {
                returnValue.Slide.Presentation = Slide.Serialize();
                break;
            }
            case ActionType.PropSlide:
            {
                // The prop form stores the bare slide plus its transition, which stays null when
                // no transition is selected.
                returnValue.Slide.Prop = new PropSlide
                {
                    BaseSlide = Slide.SerializeSlide(),
                    Transition = Slide.SelectedTransition?.Serialize()
                };
                break;
            }
        }

        return returnValue;
    }

    /// <summary>
    /// Maps Slide to a SlideAction and PropSlide to a PropSlideAction, each around a new
    /// CustomSlide; any other type throws NotSupportedException.
    /// </summary>
    public static ActionBase ConstructSlideAction(ActionType type, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
    {
        return type switch
        {
            ActionType.Slide => new SlideAction(ActionType.Slide, factoryProvider, transitionDescriptions),
            ActionType.PropSlide => new PropSlideAction(new CustomSlide(factoryProvider, transitionDescriptions), transitionDescriptions),
            _ => throw new NotSupportedException(),
        };
    }

    private void OnElementsChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Removed elements are unhooked before added ones are hooked, and IsValid is re-announced
        // because the set of fills changed.
        if (e.OldItems is { } oldItems) { oldItems.OfType<ClosedBezierPath>().ForEach(TeardownElement); }
        if (e.NewItems is { } newItems) { newItems.OfType<ClosedBezierPath>().ForEach(SetupElement); }
        OnPropertyChanged(nameof(IsValid));
    }

    private void SetupElement(ClosedBezierPath element)
    {
        element.FillChanged += OnFillChanged;
        // A non-null fill is cast to INotifyPropertyChanged; the cast throws InvalidCastException
        // if the fill does not implement it.
        if (element.Fill is not null) { ((INotifyPropertyChanged)element.Fill).PropertyChanged += OnFillPropertyChanged; }
    }

    private void TeardownElement(ClosedBezierPath element)
    {
        element.FillChanged -= OnFillChanged;
        if (element.Fill is not null) { ((INotifyPropertyChanged)element.Fill).PropertyChanged -= OnFillPropertyChanged; }
    }

    /// <summary>
    /// Moves the PropertyChanged subscription from the old media fill to the new one; fills of
    /// other kinds are neither hooked nor unhooked here.
    /// </summary>
    private void OnFillChanged(ProPresenter.DO.Slide.Custom.Elements.IFill? oldValue, ProPresenter.DO.Slide.Custom.Elements.IFill? newValue)
    {
        if (oldValue is MediaFill oldMedia) { oldMedia.PropertyChanged -= OnFillPropertyChanged; }
        if (newValue is MediaFill newMedia) { newMedia.PropertyChanged += OnFillPropertyChanged; }
        OnPropertyChanged(nameof(IsValid));
    }

    private void OnFillPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (_isUpdatingValidity) { return; }

        // Only IsValid changes from a fill are forwarded; every other property name is ignored.
        if (e.PropertyName == nameof(IsValid))
        {
            OnPropertyChanged(nameof(IsValid));
        }
    }

    /// <summary>
    /// Asks each media and text media to refresh its validity while fill notifications are muted.
    /// The finally block clears the flag even if a refresh throws, but in that case the closing
    /// notification is not raised.
    /// </summary>
    internal void UpdateValidity()
    {
        _isUpdatingValidity = true;
        try
        {
            ActionExtensions.FindMedia(this).Select(p => p.Fill).ForEach(m => m.Media?.UpdateValidity());
            ActionExtensions.FindTextMedia(this).Select(p => p.Fill).ForEach(m => m.Media?.UpdateValidity());
        }
        finally
        {
            _isUpdatingValidity = false;
        }
        OnPropertyChanged(nameof(IsValid));
    }
}
