/*
 * Holds the state shared by every slide element (name, opacity, lock, hidden, flip, aspect lock,
 * z-order, build-in and build-out, reveal type, info flags and a visibility link), records user
 * edits on an optional undo stack and raises DataModified whenever persisted data changes. Bind
 * ties these properties two-way to an entity element, while Serialize and Deserialize convert to
 * and from the protobuf slide element, calling virtual hooks that derived element types override
 * for path, fill, stroke, shadow, feather, text and scroller data. Public setters commit undo
 * actions in their SetValue callbacks, whereas the entity and hydration paths (Bind's
 * entity-to-element copies, SetHydratedZOrder, SetBuildInFromEntity, SetRevealTypeFromEntity)
 * write the backing fields through SetValue without committing. Builds forward their own
 * DataModified events to this element for as long as they are attached.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Application;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Links;
using Pro.Editor;
using static Pro.Entity.IGraphics.Types;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.DO.Transitions;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.DO.Utility;
using Entity = Pro.Entity.IGraphics;
using Point = System.Windows.Point;
using Color = System.Windows.Media.Color;
using ProtoSlide = Pro.SerializationInterop.RVProtoData.Slide;
using ProPresenter.DO.Transitions;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    /// <summary>
    /// Render equality and the render hash cover the drawn and persisted state but not ID, so a
    /// clone with a fresh ID can still render-equal its source.
    /// </summary>
    public abstract class SlideElementBase : SimpleCanvasElement, IRenderEquatable<SlideElementBase>, IRenderHashable, ICloneable<SlideElementBase>
    {
        /// <summary>
        /// Null means edits are applied but not recorded; the setter also hands the stack to the
        /// visibility link.
        /// </summary>
        private UndoStack? _undoStack;
        private string? _name;
        private ICanvasElement? _canvasParent;
        /// <summary>
        /// Kept within 0..1 by both the Opacity setter and the entity binding.
        /// </summary>
        private double _opacity;
        private bool _isLocked;
        private bool _isHidden;
        private bool _isAspectRatioLocked;
        private int _zOrder;
        private ElementFlipMode _flipMode;
        protected Build? _buildIn;
        protected Build? _buildOut;
        protected RevealType _revealType;
        /// <summary>
        /// Bit flags; IsFromTemplate reads and writes the Template bit.
        /// </summary>
        private AdditionalInfo _additionalInfo;
        /// <summary>
        /// Assigned in the constructor, so VisibilityLink is non-null once construction finishes.
        /// </summary>
        private VisibilityLink? _visibilityLink;
        public abstract SlideElementType ElementType { get; }
        /// <summary>
        /// Fallback shown by Name when no explicit name is stored.
        /// </summary>
        protected abstract string DisplayName { get; }
        public abstract SlideElementBase Clone();

        /// <summary>
        /// Each Bind pairs a change stream on the element with one on the entity, plus a copy in
        /// each direction. Entity-to-element copies for name, opacity, lock, hidden, flip and
        /// aspect lock write the fields through SetValue with their own callbacks, so they skip the
        /// undo commits that the public setters make; ID, bounds and rotation go through the
        /// ordinary property setters.
        /// </summary>
        public static ObjectBinder<T, Entity.Types.IElement> Bind<T>(IUiScheduler uiScheduler, T left, Entity.Types.IElement right) where T : SlideElementBase
        {
            var binder = new ObjectBinder<T, Entity.Types.IElement>(left, right);
            // Name is pushed from InternalName, so the entity receives the raw stored name rather
            // than the DisplayName fallback; incoming opacity is clamped, e.g. 1.4 becomes 1. The
            // aspect lock sends the OR of the user lock and the forced lock but stores only the
            // user lock on the way back, and Position and Size are merged into one bounds
            // rectangle.
            binder
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(ID)),
                    r => r.Uuid.WhenValueChanges,
                    (l, r) => r.Uuid.Set(l.ID),
                    (r, l) => l.ID = r.Uuid.Value)
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(InternalName)),
                    r => r.Name.WhenValueChanges,
                    (l, r) => r.Name.Set(l.InternalName),
                    (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (_, _) => l.OnVisualInvalidated()))
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(Opacity)),
                    r => r.Opacity.WhenValueChanges,
                    (l, r) => r.Opacity.Set(l.Opacity),
                    (r, l) => l.SetValue(nameof(Opacity), ref l._opacity, Math.Clamp(r.Opacity.Value, 0d, 1d), (_, _) => l.OnVisualInvalidated()))
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(IsLocked)),
                    r => r.Locked.WhenValueChanges,
                    (l, r) => r.Locked.Set(l.IsLocked),
                    (r, l) => l.SetValue(nameof(IsLocked), ref l._isLocked, r.Locked.Value))
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(IsHidden)),
                    r => r.Hidden.WhenValueChanges,
                    (l, r) => r.Hidden.Set(l.IsHidden),
                    (r, l) => l.SetValue(nameof(IsHidden), ref l._isHidden, r.Hidden.Value, (_, _) =>
                    {
                        // Mirrors the IsHidden setter: IsSelectable is derived from IsHidden, so
                        // its dependents are notified explicitly.
                        l.OnPropertyChanged(nameof(IsLocked));
                        l.OnPropertyChanged(nameof(IsSelectable));
                        l.OnVisualInvalidated();
                    }))
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(FlipMode)),
                    r => r.FlipMode.WhenValueChanges,
                    (l, r) => r.FlipMode.Set(l.FlipMode.ToEntityFlipMode()),
                    (r, l) => l.SetValue(nameof(FlipMode), ref l._flipMode, r.FlipMode.Value.ToFlipMode(), (_, _) => l.OnVisualInvalidated()))
                .Bind(l => Observable.Merge(
                        ObservableHelpers.WhenPropertyChanges(l, nameof(IsAspectRatioLocked)),
                        ObservableHelpers.WhenPropertyChanges(l, nameof(IsAspectRatioLockForced))),
                    r => r.AspectRatioLocked.WhenValueChanges,
                    (l, r) => r.AspectRatioLocked.Set(l.IsAspectRatioLocked || l.IsAspectRatioLockForced),
                    (r, l) => l.SetValue(nameof(IsAspectRatioLocked), ref l._isAspectRatioLocked, r.AspectRatioLocked.Value))
                .Bind(l => Observable.Merge(
                        ObservableHelpers.WhenPropertyChanges(l, nameof(Position)),
                        ObservableHelpers.WhenPropertyChanges(l, nameof(Size))),
                    r => r.Bounds.WhenValueChanges,
                    (l, r) => r.Bounds.Set(Pro.Entity.PointExtensions.ToRect(new Rect<double>(l.Position, l.Size))),
                    (r, l) =>
                    {
                        // The rectangle is split into origin and size; each is assigned through
                        // its setter, so each raises its own change.
                        var bounds = Pro.Entity.PointExtensions.ToRectd(r.Bounds.Value);
                        l.Position = bounds.Position;
                        l.Size = bounds.Size;
                    })
                .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(Rotation)),
                    r => r.Rotation.WhenValueChanges,
                    (l, r) => r.Rotation.Set(l.Rotation.ToCartesianDegrees()),
                    (r, l) => l.Rotation = r.Rotation.Value.ToCartesianAngle());
            return binder;
        }

        /// <summary>
        /// Every instance starts with a fresh Guid; DeserializeElement replaces it and CloneWithID
        /// copies it.
        /// </summary>
        public System.Guid ID { get; protected set; } = System.Guid.NewGuid();
        /// <summary>
        /// Null-forgiving: this stays null until SetCanvasParent is called.
        /// </summary>
        public override ICanvasElement CanvasParent => _canvasParent!;
        /// <summary>
        /// The setter forwards to UndoStackChanged on every assignment, even if the same stack is
        /// set again.
        /// </summary>
        public UndoStack? UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;
                UndoStackChanged(_undoStack);
            }
        }
        /// <summary>
        /// Set true by ResolveLinkedData and never cleared in this class.
        /// </summary>
        public bool IsLinkedDataResolved { get; private set; }
        /// <summary>
        /// Changes go through AdditionalInfo, so toggling raises a property change and
        /// DataModified.
        /// </summary>
        public bool IsFromTemplate
        {
            get => AdditionalInfo.HasFlag(AdditionalInfo.Template);
            set
            {
                if (value)
                {
                    AdditionalInfo |= AdditionalInfo.Template;
                }
                else
                {
                    // Clears only the Template bit by masking with its complement, e.g. flags
                    // Template|X become X.
                    AdditionalInfo &= (AdditionalInfo)~(uint)AdditionalInfo.Template;
                }
            }
        }
        /// <summary>
        /// No equality check, so every assignment raises the change and DataModified.
        /// </summary>
        public AdditionalInfo AdditionalInfo
        {
            get => _additionalInfo;
            protected set
            {
                _additionalInfo = value;
                OnPropertyChanged(nameof(AdditionalInfo));
                OnDataModified();
            }
        }
        /// <summary>
        /// Raw stored name, possibly null or empty, used by Bind so the entity never stores the
        /// fallback.
        /// </summary>
        private string? InternalName => _name;
        public string? Name
        {
            // Null or empty falls back to DisplayName, so an unnamed element still shows a label.
            get => string.IsNullOrEmpty(_name) ? DisplayName : _name;
            // Undo records the raw old and new values passed by SetValue, not the displayed
            // fallback.
            set => SetValue(nameof(Name), ref _name, value, (o, n) =>
            {
                OnVisualInvalidated();
                OnPropertyChanged(nameof(InternalName));

                UndoStack?.Commit(UndoActionTypes.ElementName.ToAction(), this, nameof(Name), o, n);
            });
        }

        /// <summary>
        /// With an explicit name this is an exact compare. Without one, DisplayName is compared
        /// only when the element is not a ClosedBezierPath whose enabled text link or fill link
        /// points at an element; such a path returns false even if its DisplayName equals the name.
        /// </summary>
        internal bool MatchesNameWithoutFollowingElementLinks(string name)
        {
            return string.IsNullOrEmpty(_name) ? !((this is ClosedBezierPath { TextLink.IsEnabled: true, TextLink.LinkedObject: ElementTextLinkedObject { Element: not null } }) || (this is ClosedBezierPath { FillLink.IsEnabled: true, FillLink.LinkedObject: ElementLinkedFillObject { Element: not null } })) && DisplayName == name : _name == name;
        }

        public double Opacity
        {
            get => _opacity;
            set
            {
                // Clamped before storing, so -0.2 is stored and committed as 0.
                value = MathHelper.Clamp(value, 0, 1);
                SetValue(nameof(Opacity), ref _opacity, value, (o, n) =>
                {
                    OnVisualInvalidated();

                    UndoStack?.Commit(UndoActionTypes.ElementOpacity.ToAction(), this, nameof(Opacity), o, n);
                });
            }
        }
        public sealed override bool IsLocked
        {
            get => _isLocked;
            set => SetValue(nameof(IsLocked), ref _isLocked, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.ElementLocked.ToAction(), this, nameof(IsLocked), o, n);
            });
        }
        public sealed override bool IsHidden
        {
            get => _isHidden;
            set => SetValue(nameof(IsHidden), ref _isHidden, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.ElementHidden.ToAction(), this, nameof(IsHidden), o, n);

                OnPropertyChanged(nameof(IsLocked));
                OnPropertyChanged(nameof(IsSelectable));
                OnVisualInvalidated();
            });
        }

        /// <summary>
        /// Depends only on IsHidden; a locked element is still selectable.
        /// </summary>
        public sealed override bool IsSelectable => !IsHidden;

        public sealed override bool IsAspectRatioLocked
        {
            get => _isAspectRatioLocked;
            set => SetValue(nameof(IsAspectRatioLocked), ref _isAspectRatioLocked, value, (o, n) =>
            {
                UndoStack?.Commit(UndoActionTypes.ElementAspectRatioLocked.ToAction(), this, nameof(IsAspectRatioLocked), o, n);
            });
        }

        public ElementFlipMode FlipMode
        {
            get => _flipMode;
            set => SetValue(nameof(FlipMode), ref _flipMode, value, (o, n) =>
            {
                OnVisualInvalidated();

                // Flip is committed with isStub: true, unlike the other property commits here.
                UndoStack?.Commit(UndoActionTypes.ElementFlip.ToAction(), this, nameof(FlipMode), o, n, isStub: true);
            });
        }
        public override int ZOrder
        {
            get => _zOrder;
            set => SetValue(nameof(ZOrder), ref _zOrder, value, (o, n) =>
            {
                OnVisualInvalidated();

                UndoStack?.Commit(UndoActionTypes.ElementZOrder.ToAction(), this, nameof(ZOrder), o, n);
            });
        }

        /// <summary>
        /// Hydration path for z-order: redraws but commits no undo action.
        /// </summary>
        internal void SetHydratedZOrder(int value) => SetValue(nameof(ZOrder), ref _zOrder, value, (_, _) => OnVisualInvalidated());

        /// <summary>
        /// Moving the LinkObjectUpdated subscription from the old link to the new one means only
        /// the current link triggers redraws and DataModified.
        /// </summary>
        public VisibilityLink VisibilityLink
        {
            get => _visibilityLink!;
            [MemberNotNull(nameof(_visibilityLink))]
            private set => SetValue(nameof(VisibilityLink), ref _visibilityLink, value, (o, n) =>
            {
                if (o is not null)
                {
                    o.LinkObjectUpdated -= VisibilityLink_LinkObjectUpdated;
                }
                if (n is not null)
                {
                    n.LinkObjectUpdated += VisibilityLink_LinkObjectUpdated;
                }
            });
        }

        /// <summary>
        /// The public setter commits undo and moves the DataModified subscription to the new build.
        /// </summary>
        public Build? BuildIn
        {
            get => _buildIn;
            set => SetValue(nameof(BuildIn), ref _buildIn, value, (o, n) => OnBuildInChanged(o, n, isReversible: true));
        }
        public Build? BuildOut
        {
            get => _buildOut;
            set => SetValue(nameof(BuildOut), ref _buildOut, value, (o, n) => OnBuildOutChanged(o, n, isReversible: true));
        }
        /// <summary>
        /// Null builds are skipped; derived types can add child builds.
        /// </summary>
        public virtual IEnumerable<IBuild> AllBuilds => new[] { BuildIn, BuildOut }.NonNull();

        public RevealType RevealType
        {
            get => _revealType;
            set => SetValue(nameof(RevealType), ref _revealType, value, (o, n) => OnRevealTypeChanged(o, n, isReversible: true));
        }
        /// <summary>
        /// The base element has nothing to reveal; derived types override this.
        /// </summary>
        public virtual int RevealCount => 0;
        /// <summary>
        /// Maps a point to a color; set by derived or internal code, null when not provided.
        /// </summary>
        public Func<Vector2<double>, Color>? BacklightSampler { get; protected internal set; }

        /// <summary>
        /// Raised with this element whenever persisted data changes, including changes forwarded
        /// from builds and the visibility link.
        /// </summary>
        public event Action<SlideElementBase>? DataModified;

        /// <summary>
        /// Any listed property change raises DataModified, and a DisplayName change is also raised
        /// as a Name change. The visibility link is created last; it receives no undo stack until
        /// UndoStack is assigned.
        /// </summary>
        protected SlideElementBase()
        {
            LinkAction([nameof(Position), nameof(Size), nameof(Rotation), nameof(Name), nameof(Opacity), nameof(IsLocked), nameof(IsHidden),
                nameof(IsAspectRatioLocked), nameof(FlipMode), nameof(ZOrder)],
                OnDataModified);

            LinkProperties(nameof(DisplayName), nameof(Name));
            PropertyChanged += RaiseLinkedValues;

            VisibilityLink = new VisibilityLink(true);
        }

        /// <summary>
        /// A build is compared by RenderEquals when this side has one; otherwise the comparison is
        /// by reference, so both sides must be null. The aspect lock is not compared.
        /// </summary>
        public virtual bool RenderEquals([NotNullWhen(true)] SlideElementBase? other)
        {
            return other is not null
                && Position == other.Position
                && Size == other.Size
                && Rotation == other.Rotation
                && _name == other._name
                && _opacity == other._opacity
                && _isLocked == other._isLocked
                && _isHidden == other._isHidden
                && _zOrder == other._zOrder
                && _flipMode == other._flipMode
                && (_buildIn?.RenderEquals(other._buildIn) ?? _buildIn == other._buildIn)
                && (_buildOut?.RenderEquals(other._buildOut) ?? _buildOut == other._buildOut)
                && _revealType == other._revealType
                && _additionalInfo == other._additionalInfo
                && VisibilityLink.RenderEquals(other.VisibilityLink);
        }

        /// <summary>
        /// Hashes the same set of values that RenderEquals compares, so render-equal elements
        /// produce equal hashes.
        /// </summary>
        public virtual int GetRenderHashCode()
        {
            return RenderHashCodeHelper.GenerateHashCode(
                Position, Size, Rotation,
                _name, _opacity, _isLocked, _isHidden, _zOrder, _flipMode,
                _buildIn, _buildOut, _revealType, _additionalInfo, VisibilityLink
            );
        }

        /// <summary>
        /// Must be called before CanvasParent is read.
        /// </summary>
        internal void SetCanvasParent(ICanvasElement parent) => _canvasParent = parent;

        /// <summary>
        /// Keeps identity across the copy; Clone alone gives the copy the fresh ID from its
        /// initializer.
        /// </summary>
        internal SlideElementBase CloneWithID()
        {
            var clone = Clone();
            clone.ID = ID;
            return clone;
        }

        protected virtual void OnUndoStackChanged(UndoStack? undoStack) { }
        /// <summary>
        /// The null check matters because this can run while the link has not yet been set.
        /// </summary>
        private void UndoStackChanged(UndoStack? undoStack)
        {
            if (VisibilityLink != null)
            {
                VisibilityLink.UndoStack = undoStack;
            }

            OnUndoStackChanged(undoStack);
        }

        /// <summary>
        /// Changes made by the hook run inside the stack's ignore context, so they are not recorded
        /// as user edits; with no stack, nothing is ignored or recorded.
        /// </summary>
        public void ResolveLinkedData(ILinkData linkData)
        {
            using (UndoStack?.StartIgnoreContext())
            {
                OnResolveLinkedData(linkData);
                IsLinkedDataResolved = true;
            }
        }

        protected virtual void OnResolveLinkedData(ILinkData linkData) { }

        #region Serialization
        /// <summary>
        /// The visibility link is written to DataLinks only while it is enabled; a disabled link is
        /// not saved.
        /// </summary>
        protected internal virtual ProtoSlide.Types.Element Serialize()
        {
            var protoElement = new ProtoSlide.Types.Element
            {
                Element_ = SerializeElement(),
                BuildIn = BuildIn?.Serialize(),
                BuildOut = BuildOut?.Serialize(),
                RevealType = RevealType.ToProtoTextRevealType(),
                Info = (uint)AdditionalInfo,
                TextScroller = SerializeTextScroller()
            };

            if (VisibilityLink?.IsEnabled == true)
            {
                protoElement.DataLinks.Add(VisibilityLink.Serialize());
            }

            return protoElement;
        }

        /// <summary>
        /// Writes the raw _name, so an unnamed element stays unnamed after a round trip. A forced
        /// aspect lock is saved as locked and reloads as a user lock.
        /// </summary>
        private Graphics.Types.Element SerializeElement()
        {
            return new Graphics.Types.Element()
            {
                Uuid = ID.ToUUID(),
                Name = _name,
                Bounds = new Rect<double>(Position, Size).ToProtoRect(),
                Rotation = Rotation.ToCartesianDegrees(),
                Opacity = Opacity,
                Locked = IsLocked,
                Hidden = IsHidden,
                FlipMode = FlipMode.ToProtoFlipMode(),
                AspectRatioLocked = IsAspectRatioLocked || IsAspectRatioLockForced,
                Path = SerializePath(),
                Fill = SerializeFill(),
                Stroke = SerializeStroke(),
                Shadow = SerializeShadow(),
                Feather = SerializeFeather(),
                Text = SerializeText(),
                TextLineMask = SerializeLineFillMask()
            };
        }

        /// <summary>
        /// Default hooks return null, leaving those message fields unset for element types without
        /// such data.
        /// </summary>
        protected virtual ProtoSlide.Types.Element.Types.TextScroller? SerializeTextScroller() => null;
        protected virtual Graphics.Types.Path? SerializePath() => null;
        protected virtual Fill? SerializeFill() => null;
        protected virtual Stroke? SerializeStroke() => null;
        protected virtual Shadow? SerializeShadow() => null;
        protected virtual Feather? SerializeFeather() => null;
        protected virtual Graphics.Types.Text? SerializeText() => null;
        protected virtual Graphics.Types.Text.Types.LineFillMask? SerializeLineFillMask() => null;
        #endregion Serialization

        #region Deserialization
        /// <summary>
        /// A null message changes nothing. Because Name, Opacity and the other values go through
        /// the public setters, loading commits undo actions whenever an UndoStack is already
        /// attached.
        /// </summary>
        protected internal void Deserialize(ProtoSlide.Types.Element element, ApplicationData? applicationData, ITransitionDescriptionCollection transitionDescriptions)
        {
            if (element is null) { return; }

            DeserializeElement(element.Element_, applicationData);

            DeserializeBuildIn(element.BuildIn, transitionDescriptions);
            DeserializeBuildOut(element.BuildOut, transitionDescriptions);
            DeserializeChildBuilds(element.ChildBuilds);

            RevealType = element.RevealType.ToTextRevealType();
            DeserializeRevealFromIndex(element.RevealFromIndex);

            AdditionalInfo = (AdditionalInfo)element.Info;

            DeserializeTextScroller(element.TextScroller);
        }

        /// <summary>
        /// With no conditions, the existing link is left untouched; otherwise it is enabled, its
        /// conditions are replaced rather than merged, and the criterion is set. Conditions are
        /// resolved against the given sibling elements.
        /// </summary>
        protected internal virtual void DeserializeLinks(IEnumerable<ProtoSlide.Types.Element.Types.DataLink> protoDataLinks, IEnumerable<SlideElementBase> otherElements)
        {
            IEnumerable<VisibilityCondition> conditions = DataLinkFactory.GenerateVisibilityConditions(protoDataLinks, otherElements, out VisibilityCriterion criterion);
            if (!conditions.Any() || VisibilityLink is null)
            {
                return;
            }

            VisibilityLink.IsEnabled = true;

            VisibilityLink.Conditions.Clear();
            VisibilityLink.Conditions.AddConditions(conditions);

            VisibilityLink.Criterion = criterion;
        }

        /// <summary>
        /// A missing UUID yields a new Guid, and missing bounds yield a zero position and size.
        /// </summary>
        private void DeserializeElement(Graphics.Types.Element? element, ApplicationData? applicationData)
        {
            if (element is null) { return; }

            ID = element.Uuid?.ToGuid() ?? System.Guid.NewGuid();
            Name = element.Name;
            Position = element.Bounds?.Origin?.ToVector() ?? Vector2<double>.Zero;
            Size = element.Bounds?.Size?.ToVector() ?? Vector2<double>.Zero;
            Rotation = element.Rotation.ToCartesianAngle();
            // Goes through the Opacity setter, so out-of-range stored values are clamped.
            Opacity = element.Opacity;
            IsLocked = element.Locked;
            IsHidden = element.Hidden;
            FlipMode = element.FlipMode.ToElementFlipMode();
            IsAspectRatioLocked = element.AspectRatioLocked;

            DeserializePath(element.Path);
            DeserializeFill(element.Fill);
            DeserializeStroke(element.Stroke);
            DeserializeShadow(element.Shadow);
            DeserializeFeather(element.Feather);
            DeserializeText(element.Text, applicationData);
            DeserializeLineFillMask(element.TextLineMask);
        }

        /// <summary>
        /// A null message keeps the current build, while an unresolvable transition removes it. A
        /// build whose ID matches is reused; otherwise a new one replaces it through the setter.
        /// </summary>
        private void DeserializeBuildIn(ProtoSlide.Types.Element.Types.Build? buildIn, ITransitionDescriptionCollection transitionDescriptions)
        {
            if (buildIn is null) { return; }

            var transition = buildIn.Transition.ToTransition(transitionDescriptions);
            if (transition is null)
            {
                BuildIn = null;
                return;
            }

            // When BuildIn is null, its ID compares as null and never equals the Guid, so a new
            // build is created.
            if (BuildIn?.ID != buildIn.Uuid.ToGuid())
            {
                BuildIn = new Build(this, transition, transitionDescriptions);
            }

            // Unsubscribing first means DataModified raised during Deserialize does not reach this
            // element. The -=/+= pair leaves one subscription whether the build was reused or
            // newly attached by the setter.
            BuildIn.DataModified -= OnDataModified;
            BuildIn.Deserialize(buildIn, transition);
            BuildIn.DataModified += OnDataModified;
        }

        /// <summary>
        /// Same steps as DeserializeBuildIn, applied to the build-out.
        /// </summary>
        private void DeserializeBuildOut(ProtoSlide.Types.Element.Types.Build? buildOut, ITransitionDescriptionCollection transitionDescriptions)
        {
            if (buildOut is null) { return; }

            var transition = buildOut.Transition.ToTransition(transitionDescriptions);
            if (transition is null)
            {
                BuildOut = null;
                return;
            }

            if (BuildOut?.ID != buildOut.Uuid.ToGuid())
            {
                BuildOut = new Build(this, transition, transitionDescriptions);
            }

            // Same unsubscribe, deserialize and resubscribe sequence as for the build-in.
            BuildOut.DataModified -= OnDataModified;
            BuildOut.Deserialize(buildOut, transition);
            BuildOut.DataModified += OnDataModified;
        }

        /// <summary>
        /// Default hooks ignore their data; derived types override those they store.
        /// </summary>
        protected virtual void DeserializeTextScroller(ProtoSlide.Types.Element.Types.TextScroller? textScroller) { }
        protected virtual void DeserializeChildBuilds(IEnumerable<ProtoSlide.Types.Element.Types.ChildBuild> protoChildBuilds) { }
        protected virtual void DeserializeRevealFromIndex(uint index) { }
        protected virtual void DeserializePath(Graphics.Types.Path? path) { }
        protected virtual void DeserializeFill(Fill? fill) { }
        protected virtual void DeserializeStroke(Stroke? stroke) { }
        protected virtual void DeserializeShadow(Shadow? shadow) { }
        protected virtual void DeserializeFeather(Feather? feather) { }
        protected virtual void DeserializeText(Graphics.Types.Text? text, ApplicationData? applicationData) { }
        protected virtual void DeserializeLineFillMask(Graphics.Types.Text.Types.LineFillMask? protoLineFillMask) { }
        #endregion Deserialization

        /// <summary>
        /// Name and info flags are written to the fields directly, with no notification, undo or
        /// DataModified, while the other values use the target's setters. The visibility link is
        /// cloned so the two elements do not share one.
        /// </summary>
        protected internal virtual void CopyProperties(SlideElementBase slideElement)
        {
            slideElement._name = _name;
            slideElement._additionalInfo = _additionalInfo;
            slideElement.Position = Position;
            slideElement.Size = Size;
            slideElement.Rotation = Rotation;
            slideElement.Opacity = Opacity;
            slideElement.IsLocked = IsLocked;
            slideElement.IsHidden = IsHidden;
            slideElement.IsAspectRatioLocked = IsAspectRatioLocked;
            slideElement.FlipMode = FlipMode;
            slideElement.VisibilityLink = (VisibilityLink)VisibilityLink.Clone();
            CopyBuildProperties(slideElement);
        }
        protected internal virtual void CopyBuildProperties(SlideElementBase slideElement)
        {
            // Builds are copied with the target as owner and written to the fields directly,
            // bypassing OnBuildInChanged and OnBuildOutChanged.
            slideElement._buildIn = _buildIn != null ? new Build(slideElement, _buildIn) : null;
            slideElement._buildOut = _buildOut != null ? new Build(slideElement, _buildOut) : null;
            slideElement.RevealType = RevealType;
        }

        protected void OnDataModified() => DataModified?.Invoke(this);

        /// <summary>
        /// Entity path: no undo commit, but the DataModified subscription still moves to the new
        /// build.
        /// </summary>
        protected internal void SetBuildInFromEntity(Build? build) => SetValue(nameof(BuildIn), ref _buildIn, build, (o, n) => MoveDataModifiedSubscription(o, n));
        protected virtual void OnBuildInChanged(Build? o, Build? n, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.AddBuildIn.ToAction(), this, nameof(BuildIn), o, n);
            }
            MoveDataModifiedSubscription(o, n);
        }
        protected virtual void OnBuildOutChanged(Build? o, Build? n, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.AddBuildOut.ToAction(), this, nameof(BuildOut), o, n);
            }
            MoveDataModifiedSubscription(o, n);
        }

        /// <summary>
        /// Detaches the old build, raises DataModified once, then attaches the new one; it raises
        /// even when both are null.
        /// </summary>
        private void MoveDataModifiedSubscription(Build? o, Build? n)
        {
            if (o is not null)
            {
                o.DataModified -= OnDataModified;
            }

            OnDataModified();

            if (n is not null)
            {
                n.DataModified += OnDataModified;
            }
        }

        /// <summary>
        /// Entity path: no undo commit, but the applied hook still runs.
        /// </summary>
        protected internal void SetRevealTypeFromEntity(RevealType revealType) => SetValue(nameof(RevealType), ref _revealType, revealType, OnRevealTypeApplied);
        protected virtual void OnRevealTypeChanged(RevealType o, RevealType n, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ElementRevealType.ToAction(), this, nameof(RevealType), o, n);
            }
            OnRevealTypeApplied(o, n);
        }
        /// <summary>
        /// The base behavior only raises DataModified; overrides can react to the new reveal type.
        /// </summary>
        protected virtual void OnRevealTypeApplied(RevealType o, RevealType n) => OnDataModified();


        /// <summary>
        /// A change in the link's conditions affects both the drawing and the saved data.
        /// </summary>
        private void VisibilityLink_LinkObjectUpdated()
        {
            OnVisualInvalidated();
            OnDataModified();
        }
        /// <summary>
        /// Stores the current Name into _name, so an unnamed element keeps its fallback, say
        /// DisplayName "Shape", as a real name; no undo action is committed.
        /// </summary>
        public void FinalizeName()
        {
            SetValue(nameof(Name), ref _name, Name, (_, _) => OnPropertyChanged(nameof(InternalName)));
        }
    }
}
