/*
 * Wraps a slide as an action, keeps it in sync with a stored action entity, writes it out as
 * protocol data and reports whether its media is valid. CreateBinder first makes sure the entity
 * holds a slide of the presentation case. It then binds four parts of the slide to that
 * presentation slide: the base slide, the transition, the notes and the chord chart, each with one
 * delegate per direction. The constructor hooks the slide's element collection and each closed
 * path's fill, so fill changes raise IsValid notifications. UpdateValidity sets a shared flag that
 * mutes those per-fill notifications while it refreshes every media item.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity.Extensions;
using Pro.Serialization;
using Pro.Text.Fills;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using IActionTypeData = Pro.Entity.IAction.Types.IActionTypeData;
using ISlide = Pro.Entity.IAction.Types.ISlideType.Types.ISlide;


namespace ProPresenter.DO.Actions
{
public class SlideAction : ActionBase
{
    /// <summary>
    /// True only while UpdateValidity runs, so OnFillPropertyChanged drops the IsValid events it
    /// causes and one notification is raised at the end instead.
    /// </summary>
    private bool _isUpdatingValidity;

    /// <summary>
    /// Builds the two-way binder between this action and the entity. Every delegate looks up the
    /// presentation slide again and does nothing if the entity no longer holds that case.
    /// </summary>
    public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(
        Pro.Common.Dispatcher.IUiScheduler scheduler,
        ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider,
        SlideAction left,
        Pro.Entity.IAction right)
    {
        var entityFactory = factoryProvider.EntityFactory;

        // If the entity holds any other action type or slide case, it is given a fresh
        // slide/presentation case here, so the lookups in the delegates below find data on first
        // use.
        if (right.ActionTypeData.Value is not IActionTypeData.ISlide slideData ||
            slideData.Value.Slide.Value is not ISlide.IPresentation)
        {
            slideData = entityFactory.Create<IActionTypeData.ISlide>();
            slideData.Value.Slide.Set(entityFactory.Create<ISlide.IPresentation>());
            right.ActionTypeData.Set(slideData);
        }

        var rightBinder = new ObjectBinder<SlideAction, Pro.Entity.IAction>(left, right);
        // Left to right, a new base slide entity is created each time and filled from the
        // CustomSlide. Right to left, the existing base slide entity is reused. In both directions
        // the CustomSlide binder is tied to the entity's lifetime through
        // RegisterLinkedDisposable. The cast requires Slide to be a CustomSlide and throws
        // otherwise.
        rightBinder.Bind<PropertyChangedEventArgs, Pro.Entity.ISlide>(
            l => l.WhenPropertyChanges(nameof(Slide)),
            a => WhenPresentationSlideChanges(
                action: a,
                leaf: r => r.BaseSlide.WhenValueChanges),
            (l, a) =>
            {
                if (PresentationSlideData(a) is not { } prs)
                    return;

                var baseSlide = entityFactory.Create<Pro.Entity.ISlide>();
                prs.BaseSlide.Set(baseSlide);
                var slideBinder = CustomSlide.CreateBinder(scheduler, (CustomSlide)l.Slide, baseSlide);
                slideBinder.InitializeRightFromLeft();
                baseSlide.RegisterLinkedDisposable(slideBinder);
            },
            (a, l) =>
            {
                if (PresentationSlideData(a) is not { } prs)
                    return;

                var slideBinder = CustomSlide.CreateBinder(scheduler, (CustomSlide)l.Slide, prs.BaseSlide.Value);
                slideBinder.InitializeLeftFromRight();
                prs.BaseSlide.Value.RegisterLinkedDisposable(slideBinder);
            }
        );

        rightBinder.Bind<PropertyChangedEventArgs, Pro.Entity.ITransition>(
            l => l.Slide.WhenPropertyChanges(nameof(Slide.SelectedTransition)),
            a => WhenPresentationSlideChanges(
                action: a,
                leaf: r => r.Transition.WhenAnyValueChanges),
            (l, a) =>
            {
                if (PresentationSlideData(a) is not { } prs)
                    return;
                // With no transition selected, the entity's transition is cleared, but only
                // written when it currently holds a value.
                if (l.Slide.SelectedTransition == null)
                {
                    if (prs.Transition.Value != null)
                        prs.Transition.Set(null);
                    return;
                }

                // A selected transition is written as a newly built transition entity each time;
                // the previous entity is not updated in place.
                var transition = entityFactory.Create<Pro.Entity.ITransition>();
                ProPresenter.DO.Transitions.TransitionHelper.BindOutboundTransition(transition, entityFactory, l.Slide.SelectedTransition);
                prs.Transition.Set(transition);
            },
            (a, l) =>
            {
                if (PresentationSlideData(a) is { } prs)
                    l.Slide.BindInboundTransition(prs.Transition.Value, entityFactory);
            }
        );
        // Notes are triggered by document edits through WhenNoteChanges rather than by a property
        // change, since edits inside a note document raise no property event on the slide.
        rightBinder.Bind<Unit, Pro.Entity.IPresentationSlide.Types.INotes>(
            l => WhenNoteChanges(l.Slide),
            a => WhenPresentationSlideChanges(
                action: a,
                leaf: r => r.Notes.WhenAnyValueChanges),
            (l, a) =>
            {
                if (PresentationSlideData(a) is { } prs)
                    SerializeNotes(entityFactory, l.Slide, prs);
            },
            (a, l) =>
            {
                if (PresentationSlideData(a) is { } prs)
                    DeserializeNotes(factoryProvider.TextFillMediaFactory, prs, l.Slide);
            }
        );
        rightBinder.Bind<PropertyChangedEventArgs, Pro.Entity.Url>(
            l => l.Slide.WhenPropertyChanges(nameof(CustomSlide.ChordChart)),
            a => WhenPresentationSlideChanges(
                action: a,
                leaf: r => r.ChordChart.WhenValueChanges),
            (left, right) =>
            {
                if (PresentationSlideData(right) is { } prs)
                    SerializeChordChart((CustomSlide)left.Slide, prs);
            },
            (right, left) =>
            {
                if (PresentationSlideData(right) is { } prs)
                    DeserializeChordChart(prs, (CustomSlide)left.Slide);
            });

        return left.Bind(scheduler, entityFactory, right, rightBinder);
    }

    /// <summary>
    /// Skips the write when the slide's path equals the one read back from the entity, so an
    /// unchanged chart leaves the entity untouched. A null slide path clears the entity value.
    /// </summary>
    private static void SerializeChordChart(CustomSlide slide, Pro.Entity.IPresentationSlide entity)
    {
        if (slide.ChordChart == ChordChartOf(entity))
            return;
        entity.ChordChart.Set(slide.ChordChart is { } value ? Pro.DO.Storage.RelativePath.Create(value) : null);
    }

    private static void DeserializeChordChart(Pro.Entity.IPresentationSlide entity, CustomSlide slide) =>
        slide.ChordChart = ChordChartOf(entity);

    /// <summary>
    /// Turns the stored URL back into a relative path. A missing URL gives null, and the out result
    /// of Create is discarded.
    /// </summary>
    private static Pro.DO.Storage.RelativePath ChordChartOf(Pro.Entity.IPresentationSlide entity)
    {
        if (entity.ChordChart.Value is not { } url)
            return null;
        return Pro.DO.Storage.RelativePath.Create(url, out _);
    }

    /// <summary>
    /// Emits once per DocumentChanged of whichever note document the slide currently holds.
    /// StartWith subscribes to the document present at call time. Each Note property change builds
    /// a stream for the new document, and Switch drops the old one. Replacing the note does not
    /// emit by itself; only later edits do.
    /// </summary>
    private static IObservable<Unit> WhenNoteChanges(SlideBase slide) =>
        slide.WhenPropertyChanges(nameof(SlideBase.Note))
            .Select(_ => WhenNoteDocumentChanges(slide))
            .StartWith(WhenNoteDocumentChanges(slide))
            .Switch();

    /// <summary>
    /// With no note, the stream is empty, so Switch follows nothing until the next Note change.
    /// </summary>
    private static IObservable<Unit> WhenNoteDocumentChanges(SlideBase slide) =>
        slide.Note is { } document
            ? Observable.FromEvent<Pro.Text.TextDocument>(
                    h => document.DocumentChanged += h,
                    h => document.DocumentChanged -= h)
                .ToUnit()
            : Observable.Empty<Unit>();

    /// <summary>
    /// Null notes, or notes whose AllText is empty, remove the entity's notes, for example AllText
    /// "" sets Notes to null. Otherwise the existing notes and attributes entities are reused and
    /// created only if missing, then filled with the RTF text and its custom attributes.
    /// </summary>
    private static void SerializeNotes(
        Pro.Entity.IEntityFactory entityFactory,
        SlideBase slide,
        Pro.Entity.IPresentationSlide entity)
    {
        if (slide.Note is not { AllText: { Length: > 0 } } source)
        {
            if (entity.Notes.Value != null)
                entity.Notes.Set(null);
            return;
        }

        var notes = entity.Notes.Value;
        if (notes == null)
        {
            notes = entityFactory.Create<Pro.Entity.IPresentationSlide.Types.INotes>();
            entity.Notes.Set(notes);
        }
        notes.RtfData.Set(Pro.Text.TextDocument.SerializeRtf(source));

        var attributes = notes.Attributes.Value;
        if (attributes == null)
        {
            attributes = entityFactory.Create<Pro.Entity.IGraphics.Types.IText.Types.IAttributes>();
            notes.Attributes.Set(attributes);
        }
        Pro.Text.TextDocument.SerializeCustomAttributesToEntity(entityFactory, source, attributes);
    }

    /// <summary>
    /// Always replaces the slide's note. Stored RTF is decoded with the stored attributes, which
    /// may be null. When there is no notes entity or no RTF data, an empty TextDocument is used.
    /// </summary>
    private static void DeserializeNotes(
        Pro.Text.Fills.ITextFillMediaFactory textFillMediaFactory,
        Pro.Entity.IPresentationSlide entity,
        SlideBase slide) => slide.ReplaceNote(
        entity.Notes.Value is { RtfData.Value: { } data } notes
            ? Pro.Text.TextDocument.DeserializeRtf(textFillMediaFactory, data, notes.Attributes.Value)
            : new Pro.Text.TextDocument());

    /// <summary>
    /// Chains case observation from action type to slide case. Each selector returns the leaf
    /// stream only for a slide action whose slide is the presentation case, and null otherwise.
    /// </summary>
    private static IObservable<T> WhenPresentationSlideChanges<T>(
        Pro.Entity.IAction action,
        Func<Pro.Entity.IPresentationSlide, IObservable<T>> leaf) =>
        action.ActionTypeData.WhenCaseChanges(d =>
            (d is IActionTypeData.ISlide s)
                ? s.Value.Slide.WhenCaseChanges(s =>
                    s is ISlide.IPresentation p ? leaf(p.Value) : null)
                : null);

    /// <summary>
    /// Returns the presentation slide inside the action, or null if the action is not a slide
    /// action or its slide is another case.
    /// </summary>
    private static Pro.Entity.IPresentationSlide PresentationSlideData(Pro.Entity.IAction action) =>
        action.ActionTypeData.Value is IActionTypeData.ISlide { Value.Slide.Value: ISlide.IPresentation rp }
            ? rp.Value
            : null;

    #region ISlideAction

    protected Pro.DO.Transitions.ITransitionDescriptionCollection TransitionDescriptions { get; }
        
    public override ActionType ActionType { get; }

    public SlideBase Slide { get; }

    #endregion
        
    #region IValid

    /// <summary>
    /// Computed fresh on every read. An enabled media entry with no media or invalid media makes it
    /// false, and disabled entries never match that test. Every text media must also be valid. With
    /// no media of either kind, All over an empty sequence is true.
    /// </summary>
    public override bool IsValid
    {
        get
        {
            bool validVideo = ActionExtensions.FindMedia(this)
                .Select(p => p.Item2)
                .None(m => m.IsEnabled && (m.Media is null || m.Media is { IsValid: false }));

            bool validTextMedia = ActionExtensions.FindTextMedia(this)
                .Select(p => p.Item2)
                .All(m => m.IsValid);

            return validVideo && validTextMedia;
        }
    }

    #endregion
        
    #region Constructor

    /// <summary>
    /// Hooks the slide's data and element events. The ClosedBezierPath elements already present are
    /// set up here, because the collection handler only sees later changes. Only CustomSlide and
    /// SwiftOutSlide are accepted, a null type defaults to CustomSlide, and any other value throws
    /// InvalidOperationException.
    /// </summary>
    public SlideAction(
        SlideBase slide,
        ITransitionDescriptionCollection transitionDescriptions,
        ActionType? actionType = null)
    {
        Slide = slide;
        TransitionDescriptions = transitionDescriptions;

        Slide.DataModified += s =>
            OnDataModified();

        if (Slide is CustomSlide cs)
        {
            cs.Elements.CollectionChanged += OnElementsChanged;
            cs.Elements.OfType<ClosedBezierPath>().ForEach(SetupElement);
        }

        if (actionType is ActionType.CustomSlide or ActionType.SwiftOutSlide)
        {
            ActionType = actionType.Value;
        }
        else if (actionType != null)
        {
            throw new InvalidOperationException();
        }
        else
        {
            ActionType = ActionType.CustomSlide;
        }
    }

    /// <summary>
    /// Starts from a fresh CustomSlide built with the given factories.
    /// </summary>
    private SlideAction(
        ActionType actionType,
        ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions)
        : this(new CustomSlide(factoryProvider, transitionDescriptions), transitionDescriptions, actionType)
    {
    }
        
    #endregion
        
    #region Supporting Methods

    /// <summary>
    /// Wraps a clone of the slide in a new action with the same transition descriptions and
    /// ActionType, then passes it through CopyProperties.
    /// </summary>
    public override IAction Clone() => CopyProperties(
        new SlideAction(Slide.Clone(), TransitionDescriptions, ActionType));

    #endregion

    #region Serialization

    /// <summary>
    /// Null data is ignored. Slide content and label are read only for CustomSlide. The label is
    /// matched by exact text against DataVault.SlideLabels, and a null label list gives a null
    /// MasterLabel.
    /// </summary>
    public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
    {
        if (data == null)
            return;

        base.Deserialize(data, applicationData);

        if (ActionType == ActionType.CustomSlide)
        {
            Slide.Deserialize(data.Slide.Presentation, applicationData);
            if (data.Label != null)
                Label.MasterLabel = DataVault.SlideLabels?.FirstOrDefault(l => l.Text.Equals(data.Label.Text));
        }
    }

    /// <summary>
    /// CustomSlide writes the full presentation slide. SwiftOutSlide writes a prop slide with the
    /// base slide and, if one is selected, the transition. Any other type leaves the SlideType
    /// empty.
    /// </summary>
    public override Pro.SerializationInterop.RVProtoData.Action Serialize()
    {
        Pro.SerializationInterop.RVProtoData.Action result = base.Serialize();
        result.Slide = new Pro.SerializationInterop.RVProtoData.Action.Types.SlideType();

        switch (ActionType)
        {
            case ActionType.CustomSlide:
                result.Slide.Presentation = Slide.Serialize();
                break;
            case ActionType.SwiftOutSlide:
                result.Slide.Prop = new Pro.SerializationInterop.RVProtoData.PropSlide
                {
                    BaseSlide = Slide.SerializeSlide(),
                    Transition = Slide.SelectedTransition?.Serialize()
                };
                break;
        }

        return result;
    }

    /// <summary>
    /// SwiftOutSlide yields a PropSlideAction rather than a SlideAction. Types other than the two
    /// listed throw NotSupportedException.
    /// </summary>
    public static ActionBase ConstructSlideAction(ActionType type,
        ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions)
    {
        switch (type)
        {
            case ActionType.CustomSlide:
                return new SlideAction(ActionType.CustomSlide, factoryProvider, transitionDescriptions);
            case ActionType.SwiftOutSlide:
                return new PropSlideAction(new CustomSlide(factoryProvider, transitionDescriptions), transitionDescriptions);
            default:
                throw new NotSupportedException();
        }
            
    }

    #endregion

    #region Validation

    /// <summary>
    /// Unhooks removed paths before hooking added ones and then raises IsValid. A null OldItems or
    /// NewItems list is skipped.
    /// </summary>
    private void OnElementsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        if (e.OldItems is { } oldItems)
            oldItems.OfType<ClosedBezierPath>().ForEach(TeardownElement);

        if (e.NewItems is { } newItems) 
            newItems.OfType<ClosedBezierPath>().ForEach(SetupElement);

        OnPropertyChanged(nameof(IsValid));
    }

    /// <summary>
    /// Subscribes to fill replacement and to the current fill's property changes, so a change in a
    /// fill's validity reaches IsValid. TeardownElement undoes exactly these two subscriptions.
    /// </summary>
    private void SetupElement(ClosedBezierPath element)
    {
        element.FillChanged += OnFillChanged;
        if (element.Fill != null)
        {
            element.Fill.PropertyChanged += OnFillPropertyChanged;
        }
    }

    private void TeardownElement(ClosedBezierPath element)
    {
        element.FillChanged -= OnFillChanged;
        if (element.Fill != null)
        {
            element.Fill.PropertyChanged -= OnFillPropertyChanged;
        }
    }

    /// <summary>
    /// Moves the property handler from the old fill to the new one, but only for MediaFill values,
    /// then raises IsValid, because the new fill may differ in validity.
    /// </summary>
    private void OnFillChanged(IFill oldValue, IFill newValue)
    {
        if (oldValue is MediaFill om)
            om.PropertyChanged -= OnFillPropertyChanged;

        if (newValue is MediaFill mf)
            mf.PropertyChanged += OnFillPropertyChanged;

        OnPropertyChanged(nameof(IsValid));
    }

    /// <summary>
    /// Forwards only IsValid changes, and none while UpdateValidity is running.
    /// </summary>
    private void OnFillPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (_isUpdatingValidity)
            return;

        if (e.PropertyName == nameof(MediaFill.IsValid))
            OnPropertyChanged(nameof(IsValid));
    }

    /// <summary>
    /// Refreshes each media and text media item with notifications muted. The finally block clears
    /// the flag even if a refresh throws, though in that case the closing notification is not
    /// raised.
    /// </summary>
    internal void UpdateValidity()
    {
        _isUpdatingValidity = true;
        try
        {
            ActionExtensions.FindMedia(this).Select(p => p.Item2).ForEach(m => m.Media?.UpdateValidity());
            ActionExtensions.FindTextMedia(this).Select(p => p.Item2).ForEach(m => m.Media?.UpdateValidity());
        }
        finally { _isUpdatingValidity = false; }
        OnPropertyChanged(nameof(IsValid));
    }

    #endregion
}
}
