/*
 * Pairs a theme's custom slide with a name and an action collection, and reports edits through
 * DataModified and redraws through VisualInvalidated. Handlers are moved from the old slide to the
 * new one whenever the slide is replaced. Each MediaAction is wired up or unwired as the action
 * collection changes, and the slide's background media is rebuilt from the actions. CreateBinder
 * keeps the name, the actions and the slide in step with an entity. The slide binder runs before
 * the outer binder in either direction.
 */
using System;
using Pro.Common.Components;
using System.Collections.Generic;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Media;
using System.Linq;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Actions;
using Pro.Common.Collections;
using Pro.Entity;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.DO.Triggering;
using static Pro.SerializationInterop.RVProtoData.Template.Types;
using System.Collections.Specialized;
using Pro.Common.Nullability;
using ProPresenter.DO.Cues;
using Semver;
using System.Text.Json;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using Pro.Common.FeatureFlag;
using static Pro.Entity.ITemplate.Types;

namespace ProPresenter.DO.Themes;
public class TemplateSlide : NotifyPropertyChangedBase, ICloneable<TemplateSlide>, IIdentifiable
{
    public event Action<string, TemplateSlide> DataModified;
    private readonly DO.DependencyInjection.IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IFlagService _flagService;
    internal DO.DependencyInjection.IProPresenterDOFactoryProvider FactoryProvider => _factoryProvider;
    /// <summary>
    /// The ID comes from the slide, so replacing Slide changes this ID.
    /// </summary>
    public Guid ID => _slide.ID;

    private ProPresenter.DO.Slide.Custom.CustomSlide _slide;

    /// <summary>
    /// Keeps a theme slide and its entity in step: its name, its slide and its actions.
    /// </summary>
    public static Pro.Common.ObjectBinding.IReadOnlyObjectBinder CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, TemplateSlide left, Pro.Entity.ITemplate.Types.ISlide right)
    {
        // The factory is read once so that entities created later inside the binder use it.
        var entityFactory = left._factoryProvider.EntityFactory;
        // This binder is started first in both initialization directions and is disposed with the
        // outer binder.
        var slideBinder = CustomSlide.CreateBinder(scheduler, left.Slide, right.BaseSlide.Value);

        return new Pro.Common.ObjectBinding.ObjectBinder<TemplateSlide, Pro.Entity.ITemplate.Types.ISlide>(left, right)
            .Bind(l => Pro.Common.Utility.ObservableHelpers.WhenPropertyChanges(l, nameof(Name)), r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name),
                (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value ?? string.Empty),
                uiScheduler: scheduler.Scheduler)
            // Actions match records by ID; each pair gets its own binder, tied to the record.
            .Bind(l => Pro.Common.Utility.ObservableHelpers.WhenCollectionChanges(l.Actions), r => r.Actions.WhenCollectionChanges,
                (l, r) => r.Actions.SynchronizeFrom(l.Actions, (a, e) => e.Uuid.Value == a.ID, action =>
                {
                    // An action with no entity of the same Uuid gets a new entity. Its binder is
                    // disposed with that entity and fills the entity from the action.
                    var entity = entityFactory.Create<Pro.Entity.IAction>();
                    var actionBinder = actionBinderFactory.CreateBinder(action, entity);
                    entity.RegisterLinkedDisposable(actionBinder);
                    actionBinder.InitializeRightFromLeft();
                    return entity;
                }),
                (r, l) => Pro.Common.ObjectBinding.CollectionHelper.SynchronizeTo(r.Actions.Items, l.Actions,
                    (e, a) => a.ID == e.Uuid.Value,
                    (e, i) =>
                    {
                        // An entity that cannot be turned into an action is skipped, so nothing is
                        // inserted at index i.
                        if (!actionBinderFactory.TryCreateAction(e, out var action)) { return; }
                        var actionBinder = actionBinderFactory.CreateBinder(action, e);
                        e.RegisterLinkedDisposable(actionBinder);
                        actionBinder.InitializeLeftFromRight();
                        // The action is placed at the entity's index so the two lists keep the
                        // same order.
                        l.Actions.Insert(action, i);
                    },
                    (from, to) => { var moved = l.Actions[from]; l.Actions.Remove(moved); l.Actions.Insert(moved, to); },
                    i => l.Actions.Remove(l.Actions[i])),
                uiScheduler: scheduler.Scheduler)
            .DoBeforeInitializeLeftFromRight(slideBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(slideBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(slideBinder);
    }

    private string _name = string.Empty;
    public string Name
    {
        get => _name;
        // Only this setter raises DataModified. The binder's entity-to-slide path writes _name
        // without the callback, so renames coming from the entity raise only a property change.
        set => this.SetValue(nameof(Name), ref _name, value, () => OnDataModified(nameof(Name)));
    }

    public CustomSlide Slide
    {
        get => _slide;
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(_slide))]
        private set
        {
            // Replacing the slide unhooks the old slide's handlers first, so that edits to a
            // detached slide no longer reach this object.
            if (_slide == value) return;
            if (_slide != null)
            {
                _slide.VisualInvalidated -= OnVisualInvalidated;
                _slide.DataModified -= OnSlideModified;
            }
            _slide = value;
            // Both notifications fire before the new slide is subscribed, so listeners learn about
            // the swap itself.
            OnVisualInvalidated();
            OnSlideModified(_slide);

            OnPropertyChanged(nameof(Slide));
            _slide.VisualInvalidated += OnVisualInvalidated;
            _slide.DataModified += OnSlideModified;
            // The new slide takes on the current undo stack. During construction this is still
            // null.
            _slide.UndoStack = this.UndoStack;
        }
    }

    private UndoStack _undoStack;
    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            // The value is passed down to the slide as well, so that slide edits are recorded on
            // the same stack.
            Slide.UndoStack = value;
        }
    }
    public Theme? ParentTheme { get; internal set; }
    public ActionCollection Actions { get; }

    /// <summary>
    /// This is the first MediaAction in collection order, or null when there is none.
    /// </summary>
    public MediaAction? MediaAction => Actions.FirstOrDefaultOf<MediaAction>();
    public bool CopyMediaAssetFilesOnApply => false;

    public event Action<TemplateSlide>? VisualInvalidated;
    /// <summary>
    /// MediaAction has changed
    /// </summary>
    public event Action? MediaActionVisualInvalidated;
    /// <summary>
    /// The slide passed to the private constructor is slide.Clone(), not slide itself, so the
    /// changes made there act on that result.
    /// </summary>
    public TemplateSlide(DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider, ProPresenter.DO.Slide.Custom.CustomSlide slide, IFlagService flagService, bool addDefaultShape = false)
        : this(factoryProvider, addDefaultShape, (CustomSlide)slide.Clone(), flagService)
    {
    }

    public TemplateSlide(DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IFlagService flagService, bool addDefaultShape = false)
        : this(factoryProvider, addDefaultShape, new CustomSlide(factoryProvider, transitionDescriptions), flagService)
    {
    }

    private TemplateSlide(DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider, bool addDefaultShape, CustomSlide slide, IFlagService flagService)
    {
        // Text settings are reset before any shape is added.
        slide.Text?.ForceToDefaultSettings();        


        if (addDefaultShape)
        {
            // The new text shape is sized to the slide and added with notify off.
            var shape = new TextShape(factoryProvider, true);
            shape.CenterAndScaleIn(slide.Size);
            slide.AddElement(shape, notify: false, center: true);
        }              

        this._factoryProvider = factoryProvider;
        // Slide is set before Actions exists. Its setter raises events, but nothing can have
        // subscribed yet.
        this.Slide = slide;
        this._flagService = flagService;

        // Actions is created only here. Every later change goes through Actions_CollectionChanged.
        this.Actions = new ActionCollection();
        this.Actions.CollectionChanged += Actions_CollectionChanged;
    }

    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // A null OldItems or NewItems (an Add has no OldItems) becomes an empty sequence. Old
        // items are unhooked before new ones are hooked.
        TearDownMediaActions(e.OldItems?.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>());
        SetupMediaActions(e.NewItems?.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>());

        // The background is rebuilt from the whole collection after the handlers are updated, and
        // only then are listeners told.
        SetupSlideBackgroundSampler();
        OnPropertyChanged(nameof(MediaAction));
        OnDataModified(nameof(Actions));
        Slide.InvalidateVisual();
        OnVisualInvalidated();
        OnMediaActionVisualInvalidated();
    }

    private void TearDownMediaActions(IEnumerable<MediaAction> mediaActions)
    {
        if (mediaActions == null)
            return;

        foreach (var item in mediaActions)
        {
            item.VisualInvalidated -= OnMediaActionVisualInvalidated;
            // The preview-image handler exists only when Media is an IDrawMedia at the time of
            // subscription.
            if (item.Media is IDrawMedia drawMedia) drawMedia.Drawing.PreviewImageUpdated -= Drawing_PreviewImageUpdated;
            item.DataModified -= Action_DataModified;
        }
    }

    private void SetupMediaActions(IEnumerable<MediaAction> mediaActions)
    {
        if (mediaActions == null)
            return;

        foreach (var item in mediaActions)
        {
            item.VisualInvalidated += OnMediaActionVisualInvalidated;                
            // A Drawing preview update only redraws the slide and this object, without raising
            // DataModified.
            if (item.Media is IDrawMedia drawMedia) drawMedia.Drawing.PreviewImageUpdated += Drawing_PreviewImageUpdated;
            item.DataModified += Action_DataModified;
        }
    }

    private void OnMediaActionVisualInvalidated()
    {
        OnVisualInvalidated();
        MediaActionVisualInvalidated?.Invoke();        
    }

    private void Action_DataModified()
    {
        OnDataModified(nameof(MediaAction));
    }

    /// <summary>
    /// Grab the previewable medium from a media action and establish a sampler on it to update stuff
    /// </summary>
    private void SetupSlideBackgroundSampler()
    {
        // When the preview media is not a VisualMedia, the cast yields null, and null is what
        // reaches SetupBackgroundMedia.
        var previewMedia = this.Actions.GetPreviewMedia() as VisualMedia;
        this.Slide.SetupBackgroundMedia(previewMedia);
    }

    private void Drawing_PreviewImageUpdated()
    {
        this.Slide.InvalidateVisual();
        OnVisualInvalidated();
    }

    private void OnVisualInvalidated()
    {
        this.VisualInvalidated?.Invoke(this);
    }

    private void OnSlideModified(SlideBase slide)
    {
        OnDataModified(nameof(Slide));
    }

    /// <summary>
    /// The public constructor handles the slide copy. The name is set through the field, so no
    /// DataModified fires. Each added action clone goes through Actions_CollectionChanged on the
    /// clone, which wires its media handlers. ParentTheme and UndoStack are not carried over.
    /// </summary>
    public TemplateSlide Clone()
    {
        var clone = new TemplateSlide(_factoryProvider, _slide, _flagService)
        {
            _name = _name,
        };
        foreach (var item in this.Actions.Select(x => x.Clone()))
            clone.Actions.Add(item);
        return clone;
    }

    public TemplateSlide CloneWithID()
    {
        var clone = Clone();
        // The slide from Clone is replaced by another Slide.Clone made with these arguments. The
        // setter moves the handlers, and ID follows the new slide.
        clone.Slide = Slide.Clone(null, true, false, true, false);
        return clone;
    }

    public Pro.SerializationInterop.RVProtoData.Template.Types.Slide Serialize()
    {
        var slide = new Pro.SerializationInterop.RVProtoData.Template.Types.Slide()
        {
            BaseSlide = this.Slide.Serialize().BaseSlide,
            Name = this.Name,
        };
        // Actions are written in collection order.
        slide.Actions.AddRange(Actions.Select(a => a.Serialize()));
        return slide;
    }

    private void OnDataModified(string propName)
    {
        this.DataModified?.Invoke(propName, this);
    }
}
