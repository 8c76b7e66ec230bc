/*
 * Models a slide element outlined by bezier points. A subclass generates the points lazily, and
 * they stay cached until invalidated. The element also owns a stroke, a shadow and a feather, and
 * forwards their change events as its own visual invalidation and data modification. Serialization
 * writes the points and a shape description to the proto path, then reads them back through
 * subclass hooks before dropping the cache. CreateBinder keeps the element and a document entity
 * in step in both directions, with child binders for the graphics part, builds, links and, on
 * closed paths, child builds and the text scroller. When the entity's outline no longer fits this
 * class, a callback lets the owner replace the element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom.Elements.Feathers;
using ProPresenter.DO.Slide.Custom.Elements.Shadows;
using ProPresenter.DO.Slide.Custom.Elements.Strokes;
using Pro.DO.Transitions;
using ProPresenter.DO.Transitions;
using ProtoPath = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path;
using ProtoShape = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape;
using ProtoStroke = Pro.SerializationInterop.RVProtoData.Graphics.Types.Stroke;
using ProtoShadow = Pro.SerializationInterop.RVProtoData.Graphics.Types.Shadow;
using ProtoFeather = Pro.SerializationInterop.RVProtoData.Graphics.Types.Feather;
using IGraphicsElement = Pro.Entity.IGraphics.Types.IElement;
using ISlideElement = Pro.Entity.ISlide.Types.IElement;
using EntityShapeType = Pro.Entity.IGraphics.Types.IPath.Types.Shape.Types.Type;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// A slide element drawn as a bezier outline. The points are in the element's unit space and come
/// from <see cref="GeneratePoints"/>; they are generated again after <see cref="InvalidatePoints"/>.
/// Every path has a stroke, a shadow and a feather.
/// </summary>
public abstract class BezierPath : SlideElementBase
{
    /// <summary>
    /// Cache for Points; null means the next read of Points calls GeneratePoints.
    /// </summary>
    private BezierPoint[]? _points;
    /// <summary>
    /// The default parts are created here and hooked in the constructor, so every path starts with
    /// a working stroke, shadow and feather.
    /// </summary>
    private IStroke _stroke = new Stroke();
    private IShadow _shadow = new DropShadow();
    private IFeather _feather = new Feather();

    public override SlideElementType ElementType => SlideElementType.BezierPath;
    public abstract BezierPathType PathType { get; }

    /// <summary>
    /// The ??= stores the generated array, so GeneratePoints runs once per invalidation and not on
    /// every read; callers still guard with ?? [] because the property is typed as nullable.
    /// </summary>
    public BezierPoint[]? Points => _points ??= GeneratePoints().ToArray();

    /// <summary>
    /// The tight bounds of the outline on the canvas, with flip and rotation.
    /// </summary>
    public override Rect<double> SnapBounds => BezierPathMath.CalculateTightBounds(this);

    /// <summary>The bounds of the drawn outline, flip and rotation included.</summary>
    public Rect<double> TightBounds => BezierPathMath.CalculateTightBounds(this);
    public virtual bool SupportsStroke => true;
    public virtual bool SupportsShadow => true;

    public IStroke Stroke
    {
        get => _stroke;
        // Event add and remove can only be written against the concrete part type, so each
        // property passes its own hook lambdas to the generic OnPartChanged, which moves both
        // subscriptions from the old part to the new one.
        set => SetValue(nameof(Stroke), ref _stroke, value, (o, n) => OnPartChanged(o, n, p => p.VisualInvalidated -= OnVisualInvalidated, p => p.VisualInvalidated += OnVisualInvalidated, (p, h) => p.DataModified -= h, (p, h) => p.DataModified += h));
    }

    public IShadow Shadow
    {
        get => _shadow;
        // Same hook swap as Stroke; DeserializeShadow relies on it when it replaces the whole
        // shadow object.
        set => SetValue(nameof(Shadow), ref _shadow, value, (o, n) => OnPartChanged(o, n, p => p.VisualInvalidated -= OnVisualInvalidated, p => p.VisualInvalidated += OnVisualInvalidated, (p, h) => p.DataModified -= h, (p, h) => p.DataModified += h));
    }

    public IFeather Feather
    {
        get => _feather;
        set => SetValue(nameof(Feather), ref _feather, value, (o, n) => OnPartChanged(o, n, p => p.VisualInvalidated -= OnVisualInvalidated, p => p.VisualInvalidated += OnVisualInvalidated, (p, h) => p.DataModified -= h, (p, h) => p.DataModified += h));
    }

    /// <summary>
    /// Without these subscriptions, edits to the default parts would not reach OnVisualInvalidated
    /// or OnDataModified until a setter ran.
    /// </summary>
    protected BezierPath()
    {
        _stroke.VisualInvalidated += OnVisualInvalidated;
        _stroke.DataModified += OnPartModified;
        _shadow.VisualInvalidated += OnVisualInvalidated;
        _shadow.DataModified += OnPartModified;
        _feather.VisualInvalidated += OnVisualInvalidated;
        _feather.DataModified += OnPartModified;
    }

    /// <summary>
    /// Scales where the shape centres its content; 1 keeps the geometric centre.
    /// </summary>
    protected virtual double CenteringScalar => 1.0;

    /// <summary>
    /// Called only from the Points getter, after construction or after InvalidatePoints has cleared
    /// the cache.
    /// </summary>
    protected abstract IEnumerable<BezierPoint> GeneratePoints();
    protected abstract ProtoShape SerializeShape();
    protected virtual void DeserializeShape(ProtoShape shape) { }
    /// <summary>
    /// Receives the stored points from a proto path or from the entity, and only when there is at
    /// least one; InvalidatePoints always follows, so the next Points read regenerates.
    /// </summary>
    protected virtual void OnPointsDeserialized(BezierPoint[] points) { }

    /// <summary>
    /// Whether an entity path of this shape type can be synchronised into this element; otherwise
    /// the element is replaced by one of the right class.
    /// </summary>
    protected abstract bool IsSyncCompatibleShape(EntityShapeType type);

    /// <summary>
    /// Drops the generated points, so the next read generates them again.
    /// </summary>
    protected void InvalidatePoints()
    {
        // The cache is cleared before the notifications, so any handler that reads Points,
        // SnapBounds or TightBounds gets values from freshly generated points.
        _points = null;
        OnPropertyChanged(nameof(Points));
        OnPropertyChanged(nameof(SnapBounds));
        OnPropertyChanged(nameof(TightBounds));
        OnVisualInvalidated();
        OnDataModified();
    }

    /// <summary>
    /// Inserts a point at <paramref name="t"/> on the segment between two points. Paths whose
    /// points follow from their shape take no points and return null.
    /// </summary>
    public virtual BezierPoint? InsertPoint(BezierPoint startPoint, BezierPoint endPoint, double t) => null;

    /// <summary>
    /// Gives a new shape half the slide's width and height and centres it on the slide.
    /// </summary>
    public void CenterAndScaleIn(Vector2<double> slideSize)
    {
        // Size is set first because Position is computed from the new Size; for a 1920×1080 slide
        // this gives Size 960×540 and Position (480, 270).
        Size = slideSize / 2;
        Position = (slideSize - Size) / 2;
    }

    public virtual void HandleDragStarted(BezierPoint point) { }
    public virtual void HandleDragged(BezierPoint point) { }
    public virtual void HandleDragCompleted(BezierPoint point) { }
    public virtual void PointToggleStarted(BezierPoint point) { }
    public virtual void PointToggleCompleted(BezierPoint point) { }

    /// <summary>
    /// Hands the same undo stack to all three parts, so their edits are recorded on the element's
    /// stack.
    /// </summary>
    protected override void OnUndoStackChanged(UndoStack? undoStack)
    {
        Stroke.UndoStack = undoStack;
        Shadow.UndoStack = undoStack;
        Feather.UndoStack = undoStack;
    }

    /// <summary>
    /// The target must be a BezierPath or the cast throws. The parts are cloned so the copy shares
    /// no part instances, and setting them through the properties hooks their events on the copy.
    /// </summary>
    protected internal override void CopyProperties(SlideElementBase slideElement)
    {
        base.CopyProperties(slideElement);
        var path = (BezierPath)slideElement;
        path.Stroke = Stroke.Clone();
        path.Shadow = Shadow.Clone();
        path.Feather = Feather.Clone();
    }

    /// <summary>
    /// Points are compared by value, as position, both control points and the curved flag, in
    /// order; a null list counts as empty. Reading Points may generate them.
    /// </summary>
    public override bool RenderEquals(SlideElementBase? other)
    {
        return other is BezierPath path
            && base.RenderEquals(other)
            && PathType == path.PathType
            && Stroke.RenderEquals(path.Stroke)
            && Shadow.RenderEquals(path.Shadow)
            && Feather.RenderEquals(path.Feather)
            && (Points ?? []).Select(p => (p.Position, p.Q0, p.Q1, p.IsCurved)).SequenceEqual((path.Points ?? []).Select(p => (p.Position, p.Q0, p.Q1, p.IsCurved)));
    }

    /// <summary>
    /// Hashes the same fields, in the same point order, that RenderEquals compares, so render-equal
    /// paths hash alike.
    /// </summary>
    public override int GetRenderHashCode()
    {
        var hash = new HashCode();
        hash.Add(base.GetRenderHashCode());
        hash.Add(PathType);
        hash.Add(Stroke.GetRenderHashCode());
        hash.Add(Shadow.GetRenderHashCode());
        hash.Add(Feather.GetRenderHashCode());
        foreach (var point in Points ?? [])
        {
            hash.Add((point.Position, point.Q0, point.Q1, point.IsCurved));
        }
        return hash.ToHashCode();
    }

    #region Serialization
    /// <summary>
    /// Closed follows PathType, and the points come from Points, which generates them if the cache
    /// is empty.
    /// </summary>
    protected override ProtoPath SerializePath()
    {
        var path = new ProtoPath
        {
            Closed = PathType == BezierPathType.Closed,
            Shape = SerializeShape()
        };
        path.Points.AddRange((Points ?? []).Select(p => p.Serialize()));
        return path;
    }

    /// <summary>
    /// A null path leaves the element unchanged. The shape is applied before the points, an empty
    /// point list skips OnPointsDeserialized, and InvalidatePoints runs in every other case so
    /// change events fire even when only the shape changed.
    /// </summary>
    protected override void DeserializePath(ProtoPath? path)
    {
        if (path is null) { return; }

        if (path.Shape is not null)
        {
            DeserializeShape(path.Shape);
        }
        if (path.Points.Count > 0)
        {
            OnPointsDeserialized(path.Points.Select(BezierPoint.Deserialize).ToArray());
        }
        InvalidatePoints();
    }

    protected override ProtoStroke SerializeStroke() => Stroke.Serialize();
    /// <summary>
    /// Stroke and feather are filled in place, keeping the same instances and their event hooks;
    /// shadow is swapped for a new object through the setter.
    /// </summary>
    protected override void DeserializeStroke(ProtoStroke? stroke)
    {
        if (stroke is not null) { Stroke.Deserialize(stroke); }
    }

    protected override ProtoShadow SerializeShadow() => Shadow.Serialize();
    protected override void DeserializeShadow(ProtoShadow? shadow)
    {
        if (shadow is not null) { Shadow = shadow.DeserializeShadow(); }
    }

    protected override ProtoFeather SerializeFeather() => Feather.Serialize();
    protected override void DeserializeFeather(ProtoFeather? feather)
    {
        if (feather is not null) { Feather.Deserialize(feather); }
    }
    #endregion Serialization

    #region Entity binding
    /// <summary>
    /// Binds this path to a slide element of the document. <paramref name="onPathTypeChanged"/>
    /// runs when the entity's outline no longer fits this class (open/closed or shape type), so
    /// the owner can replace the element.
    /// </summary>
    public ObjectBinder<BezierPath, ISlideElement> CreateBinder(IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions, ISlideElement right, IErrorReporter errorReporter, Action onPathTypeChanged)
    {
        // The graphics binder's initialisers are registered to run before this binder's own, so
        // geometry and parts are in step before builds and links are.
        var graphicsBinder = CreateGraphicsElementBinder(uiScheduler, factoryProvider, right._Element.Value, errorReporter, onPathTypeChanged);
        var entityFactory = factoryProvider.EntityFactory;
        // Each SerialDisposable holds the binder of the current build; assigning a new Disposable
        // disposes the previous one, so at most one build binding lives per slot.
        var buildInBinding = new SerialDisposable();
        var buildOutBinding = new SerialDisposable();

        // Each Bind pairs an element observable with an entity observable, a write from element to
        // entity and a read back. The reads for BuildIn, BuildOut and RevealType set the backing
        // fields through SetValue and pass isReversible: false to the change handlers.
        var binder = new ObjectBinder<BezierPath, ISlideElement>(this, right)
            .DoBeforeInitializeLeftFromRight(graphicsBinder.InitializeLeftFromRight)
            .DoBeforeInitializeRightFromLeft(graphicsBinder.InitializeRightFromLeft)
            .RegisterChildDisposable(graphicsBinder)
            .RegisterChildDisposable(buildInBinding)
            .RegisterChildDisposable(buildOutBinding)
            .Bind(l => l.WhenPropertyChanges(nameof(AdditionalInfo)),
                r => r.Info.WhenValueChanges,
                (l, r) => r.Info.Set((uint)l.AdditionalInfo),
                (r, l) => l.AdditionalInfo = (AdditionalInfo)r.Info.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(BuildIn)),
                r => r.BuildIn.WhenValueChanges,
                (l, r) => r.BuildIn.Set(WriteBuild(l.BuildIn, buildInBinding, entityFactory, uiScheduler)),
                (r, l) => l.SetValue(nameof(BuildIn), ref l._buildIn, ReadBuild(l, l.BuildIn, r.BuildIn.Value, buildInBinding, entityFactory, uiScheduler, transitionDescriptions),
                    (o, n) => l.OnBuildInChanged(o, n, isReversible: false)),
                uiScheduler: uiScheduler.Scheduler)
            .Bind(l => l.WhenPropertyChanges(nameof(BuildOut)),
                r => r.BuildOut.WhenValueChanges,
                (l, r) => r.BuildOut.Set(WriteBuild(l.BuildOut, buildOutBinding, entityFactory, uiScheduler)),
                (r, l) => l.SetValue(nameof(BuildOut), ref l._buildOut, ReadBuild(l, l.BuildOut, r.BuildOut.Value, buildOutBinding, entityFactory, uiScheduler, transitionDescriptions),
                    (o, n) => l.OnBuildOutChanged(o, n, isReversible: false)),
                uiScheduler: uiScheduler.Scheduler)
            .Bind(l => l.WhenPropertyChanges(nameof(RevealType)),
                r => r.RevealType.WhenValueChanges,
                (l, r) => r.RevealType.Set(l.RevealType.ToEntityTextRevealType()),
                (r, l) => l.SetValue(nameof(RevealType), ref l._revealType, r.RevealType.Value.ToTextRevealType(),
                    (o, n) => l.OnRevealTypeChanged(o, n, isReversible: false)),
                uiScheduler: uiScheduler.Scheduler)
            .Bind(l => WhenLinkUpdated(l.VisibilityLink),
                r => r.DataLinks.WhenCollectionChanges,
                (l, r) => VisibilityLink.HandleModelChanges(entityFactory, l.VisibilityLink, r.DataLinks),
                (r, l) => VisibilityLink.HandleEntityChanges(l.VisibilityLink, r.DataLinks),
                uiScheduler: uiScheduler.Scheduler);

        // Only closed paths carry child builds, a reveal index, fill and text links and a text
        // scroller. The RevealFromIndex binding is marked undoable: false.
        if (this is ClosedBezierPath closed)
        {
            var childBuilds = closed.ChildBuilds.CreateBinding(entityFactory, uiScheduler);
            var fillLinkBinding = new DataLinkBinding();
            var textLinkBinding = new DataLinkBinding();
            binder
                .Bind(_ => closed.ChildBuilds.WhenCollectionChangeArgs(),
                    r => r.ChildBuilds.WhenCollectionChanges,
                    (_, change, r) => childBuilds.Write(closed.ChildBuilds, change, r.ChildBuilds),
                    (r, _) => childBuilds.Apply(r.ChildBuilds, closed.ChildBuilds),
                    null,
                    uiScheduler.Scheduler)
                .Bind(_ => closed.WhenPropertyChanges(nameof(ClosedBezierPath.RevealFromIndex)),
                    r => r.RevealFromIndex.WhenValueChanges,
                    (_, r) => r.RevealFromIndex.Set((uint)closed.RevealFromIndex),
                    (r, _) => closed.DeserializeRevealFromIndex(r.RevealFromIndex.Value),
                    uiScheduler: uiScheduler.Scheduler,
                    undoable: false)
                .RegisterChildDisposable(childBuilds)
                .Bind(_ => WhenLinkUpdated(closed.FillLink),
                    r => r.DataLinks.WhenCollectionChanges,
                    (l, r) => FillLink.HandleModelChanges(entityFactory, l, r.DataLinks, fillLinkBinding),
                    (r, l) => FillLink.HandleEntityChanges(l, r.DataLinks, fillLinkBinding),
                    uiScheduler: uiScheduler.Scheduler)
                .Bind(_ => WhenLinkUpdated(closed.TextLink),
                    r => r.DataLinks.WhenCollectionChanges,
                    (l, r) => TextLink.HandleModelChanges(entityFactory, l, r.DataLinks, textLinkBinding),
                    (r, l) => TextLink.HandleEntityChanges(entityFactory, l, r.DataLinks, textLinkBinding),
                    uiScheduler: uiScheduler.Scheduler)
                .RegisterChildDisposable(fillLinkBinding)
                .RegisterChildDisposable(textLinkBinding);

            // The scroller binder is added only when both the element and the entity have a
            // scroller; its initialisers join the chain that runs before this binder's.
            if (closed.TextScroller is Scrollers.TextScroller scroller && right.TextScroller.Value is { } scrollerEntity)
            {
                var scrollerBinder = Scrollers.TextScroller.CreateBinder(scroller, scrollerEntity);
                binder
                    .DoBeforeInitializeLeftFromRight(scrollerBinder.InitializeLeftFromRight)
                    .DoBeforeInitializeRightFromLeft(scrollerBinder.InitializeRightFromLeft)
                    .RegisterChildDisposable(scrollerBinder);
            }
        }

        return binder;
    }

    /// <summary>
    /// A null link gives an empty sequence, so that side never fires. Otherwise each subscription
    /// adds a handler to LinkObjectUpdated, and disposing it removes the handler.
    /// </summary>
    private static IObservable<System.Reactive.Unit> WhenLinkUpdated(LinkBase? link) => link is null
        ? Observable.Empty<System.Reactive.Unit>()
        : Observable.FromEvent(h => link.LinkObjectUpdated += h, h => link.LinkObjectUpdated -= h);

    /// <summary>
    /// A new build entity filled from <paramref name="build"/> and kept in step with it, or null
    /// for no build.
    /// </summary>
    private static Pro.Entity.ISlide.Types.IElement.Types.IBuild? WriteBuild(Builds.Build? build, SerialDisposable binding,
        IEntityFactory entityFactory, IUiScheduler uiScheduler)
    {
        // No build clears the slot, which disposes the binder of the previous build.
        if (build is null)
        {
            binding.Disposable = null;
            return null;
        }
        // Each write makes a new entity. Its binder is filled from the build first, then tied to
        // the entity's lifetime and kept in the slot.
        var entity = entityFactory.Create<Pro.Entity.ISlide.Types.IElement.Types.IBuild>();
        var buildBinder = Builds.Build.CreateBinder(build, entity, entityFactory, uiScheduler);
        buildBinder.InitializeRightFromLeft();
        binding.Disposable = entity.RegisterLinkedDisposable(buildBinder);
        return entity;
    }

    /// <summary>
    /// The build the entity describes: the current one when the ids match, else a new one; null
    /// for no entity or a transition that can't be resolved.
    /// </summary>
    private static Builds.Build? ReadBuild(BezierPath element, Builds.Build? current, Pro.Entity.ISlide.Types.IElement.Types.IBuild? entity,
        SerialDisposable binding, IEntityFactory entityFactory, IUiScheduler uiScheduler, ITransitionDescriptionCollection transitionDescriptions)
    {
        // A matching id keeps the current Build object, so its state and subscribers survive.
        // Otherwise FromEntity builds a new one, and a null result is treated as no build.
        var build = entity is null ? null
            : current?.ID == entity.Uuid.Value ? current
            : Builds.Build.FromEntity(element, entity, transitionDescriptions);
        if (build is null || entity is null)
        {
            binding.Disposable = null;
            return null;
        }
        // Unlike WriteBuild, the binder here fills the build from the entity.
        var buildBinder = Builds.Build.CreateBinder(build, entity, entityFactory, uiScheduler);
        buildBinder.InitializeLeftFromRight();
        binding.Disposable = entity.RegisterLinkedDisposable(buildBinder);
        return build;
    }

    /// <summary>
    /// Starts from the inherited Bind result and adds the points binding and the stroke, shadow and
    /// feather binders.
    /// </summary>
    protected virtual ObjectBinder<BezierPath, IGraphicsElement> CreateGraphicsElementBinder(IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider,
        IGraphicsElement right, IErrorReporter errorReporter, Action onPathTypeChanged)
    {
        var entityFactory = factoryProvider.EntityFactory;
        var binder = Bind(uiScheduler, this, right);

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Points)),
            r => r.Path.WhenAnyValueChanges,
            (l, r) =>
            {
                var path = r.Path.Value;
                // Writes the closed flag, then turns every model point into a new entity point
                // with its position, both control points and curved flag.
                path.Closed.Set(l.PathType == BezierPathType.Closed);
                path.Points.SynchronizeFrom(l.Points ?? [], (_, _) => false, p =>
                {
                    var point = entityFactory.Create<Pro.Entity.IGraphics.Types.IPath.Types.IBezierPoint>();
                    point.Point.Set(p.Position.ToPoint());
                    point.Q0.Set(p.Q0.ToPoint());
                    point.Q1.Set(p.Q1.ToPoint());
                    point.Curved.Set(p.IsCurved);
                    return point;
                });
            },
            (r, l) =>
            {
                var path = r.Path.Value;
                // Example: the entity says Closed while this PathType is open, or its shape type
                // is rejected by IsSyncCompatibleShape. The owner is then told to replace the
                // element, and the points are left untouched.
                if (path.Closed.Value != (l.PathType == BezierPathType.Closed) || !l.IsSyncCompatibleShape(path.Shape.Value.Type))
                {
                    onPathTypeChanged();
                    return;
                }
                var points = path.Points.Items.Select(p => new BezierPoint
                {
                    Position = p.Point.Value.ToVector2d(),
                    Q0 = p.Q0.Value.ToVector2d(),
                    Q1 = p.Q1.Value.ToVector2d(),
                    IsCurved = p.Curved.Value
                }).ToArray();
                // An empty entity point list leaves the cached points alone, so a shape that
                // generates its own points keeps them.
                if (points.Length > 0)
                {
                    l.OnPointsDeserialized(points);
                    l.InvalidatePoints();
                }
            },
            uiScheduler: uiScheduler.Scheduler);

        // Each part binder is made for the part present at this moment; the initialisers run
        // stroke, shadow, feather in that order.
        var strokeBinder = Stroke.CreateBinder(right.Stroke.Value);
        var shadowBinder = Shadow.CreateBinder(entityFactory, right.Shadow.Value);
        var featherBinder = Feather.CreateBinder(right.Feather.Value);

        return binder
            .DoBeforeInitializeLeftFromRight(() => { strokeBinder.InitializeLeftFromRight(); shadowBinder.InitializeLeftFromRight(); featherBinder.InitializeLeftFromRight(); })
            .DoBeforeInitializeRightFromLeft(() => { strokeBinder.InitializeRightFromLeft(); shadowBinder.InitializeRightFromLeft(); featherBinder.InitializeRightFromLeft(); })
            .RegisterChildDisposable(strokeBinder)
            .RegisterChildDisposable(shadowBinder)
            .RegisterChildDisposable(featherBinder);
    }
    #endregion Entity binding

    /// <summary>
    /// Ignores the part it is given, so any part's DataModified signature can be routed to
    /// OnDataModified.
    /// </summary>
    private void OnPartModified<T>(T _) => OnDataModified();

    /// <summary>
    /// Unsubscribing with a freshly made OnPartModified delegate works because delegates with the
    /// same target and method compare equal. The null check covers an element that had no previous
    /// part.
    /// </summary>
    private void OnPartChanged<T>(T? oldPart, T newPart, Action<T> unhookVisual, Action<T> hookVisual, Action<T, Action<T>> unhookData, Action<T, Action<T>> hookData) where T : class
    {
        if (oldPart is not null)
        {
            unhookVisual(oldPart);
            unhookData(oldPart, OnPartModified);
        }
        hookVisual(newPart);
        hookData(newPart, OnPartModified);
        OnVisualInvalidated();
        OnDataModified();
    }
}
