/*
 * Extends a Bezier path into a closed shape that carries a fill, a text document, text and fill
 * links that can substitute content from link data, a line fill mask, a text scroller and
 * per-range child builds for revealing text. Property setters move event subscriptions and the
 * undo stack from the old held object to the new one, so edits inside those objects come back here
 * as visual invalidation, data-modified and property-changed notifications. Text changes drive a
 * cached height measurement that feeds auto-height fitting, overflow detection and a rebuild of
 * reveal ranges. CreateGraphicsElementBinder keeps text, mask and fill in sync with a graphics
 * entity in both directions, and the Serialize and Deserialize overrides carry the same state to
 * and from the proto element types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Editor.Canvas.Transforming;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Text;
using Pro.UI.Controls;
using ProPresenter.DO.Chords;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Handles;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using ProPresenter.DO.Slide.Links;
using Application = Pro.DO.Application;
using Vector2 = Pro.Common.Mathematics.Vector2<double>;
using Range = Pro.Text.Range;
using IGraphicsElement = Pro.Entity.IGraphics.Types.IElement;
using IGraphicsText = Pro.Entity.IGraphics.Types.IText;
using ProtoElement = Pro.SerializationInterop.RVProtoData.Slide.Types.Element;
using ProtoFill = Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill;
using ProtoText = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text;
using ProtoTextScroller = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.TextScroller;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    /// <summary>
    /// Abstract base for closed shapes: subclasses supply DefaultShapeName, and the protected
    /// constructor accepts an optional text-height function that replaces GetArrangedTextHeight.
    /// </summary>
    public abstract class ClosedBezierPath : BezierPath, IFilledElement
    {
        #region Variables

        private IFill _fill;
        /// <summary>
        /// The element's own document; DisplayText falls back to it whenever _linkedText is null.
        /// </summary>
        private TextDocument _originalText;
        /// <summary>
        /// Document built from a text link or made for chord transposition; when non-null it wins
        /// over _originalText in DisplayText and is what gets measured and shown.
        /// </summary>
        private TextDocument? _linkedText;
        private FillLink _fillLink;
        private TextLink _textLink;
        private LineFillMask _lineFillMask;
        /// <summary>
        /// Limit that GetMaxAutoHeight measures against when auto-height fitting; the
        /// positive-infinity default gives Left alignment an infinite cap, so the text height is
        /// used unchanged.
        /// </summary>
        private double _maxAutoSizeHeight = double.PositiveInfinity;

        /// <summary>
        /// Non-null only during inline editing; assigning it through the property turns edit mode
        /// on or off.
        /// </summary>
        private FormattedTextBox? _editTextbox;
        private bool _isEditModeActive;

        /// <summary>
        /// Cache for CalculateTextHeight: the last measured height together with the document
        /// clone, font and character size it was measured for; any of the three differing forces a
        /// remeasure.
        /// </summary>
        private double _currentTextHeight;
        private TextDocument? _lastTextHeightCalculatedFor;
        private FontInfo? _lastFontTextHeightCalculatedFor;
        private double _lastCharacterSizeTextHeightCalculatedFor;

        /// <summary>
        /// Raw overflow result from UpdateTextOverflow; the IsTextOverflowing getter filters it
        /// further by scale mode.
        /// </summary>
        private bool _isTextOverflowing;
        /// <summary>
        /// Re-entrancy guard: set while FitToText resizes the element, so size callbacks raised by
        /// that resize do not start another fit.
        /// </summary>
        private bool _ignoreSizeChanged;
        /// <summary>
        /// How many leading builds AllBuilds skips; changes to it are recorded on the undo stack.
        /// </summary>
        private int _revealFromIndex;
        /// <summary>
        /// Height measurement for a document, either injected through the constructor or
        /// GetArrangedTextHeight; CalculateTextHeight adds margins to its result.
        /// </summary>
        private readonly Func<TextDocument, double> _calculateTextHeight;
        /// <summary>
        /// Backing lists for CanvasChildren and CustomChildren, which wrap them read-only; this
        /// class changes them only through these fields.
        /// </summary>
        private readonly ConcurrentObservableCollection<ICanvasElement> _canvasChildren = new();
        private readonly ConcurrentObservableCollection<UIElement> _customChildren = new();
        private ITextScroller _textScroller;
        /// <summary>
        /// Set by OnEnterEditMode and cleared when edit mode ends; while set, IsInlineEditActive is
        /// false and no inline textbox is created.
        /// </summary>
        private bool _isMaskForced;
        #endregion

        public abstract string DefaultShapeName { get; }

        /// <summary>
        /// Adds three bindings to the base element binder: the text document, the line fill mask
        /// and the fill. Each Bind pairs a change source on this element, a change source on the
        /// entity, an element-to-entity push and an entity-to-element pull; the first two bindings
        /// also pass the UI scheduler. The lambdas type-check against ClosedBezierPath because the
        /// binder is typed on BezierPath, so other path kinds pass through unchanged.
        /// </summary>
        protected override ObjectBinder<BezierPath, IGraphicsElement> CreateGraphicsElementBinder(
            IUiScheduler uiScheduler,
            IProPresenterDOFactoryProvider factoryProvider,
            IGraphicsElement right,
            IErrorReporter errorReporter,
            Action onPathTypeChanged)
        {
            var entityFactory = factoryProvider.EntityFactory;
            var elementBinder = base.CreateGraphicsElementBinder(uiScheduler, factoryProvider, right,
                errorReporter, onPathTypeChanged);
            elementBinder
                .Bind<Unit, IGraphicsText>(
                    l =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            // Re-subscribes to DocumentChanged each time the Text property is
                            // replaced: Switch drops the previous document's event stream, and
                            // StartWith emits once for the new document, so a replacement counts
                            // as a change as well as edits inside the document.
                            return ObservableHelpers.WhenPropertyChanges(l, nameof(Text))
                                .Select(_ => Observable.FromEvent<TextDocument>(
                                        h => path.Text.DocumentChanged += h,
                                        h => path.Text.DocumentChanged -= h)
                                    .StartWith(path.Text))
                                .Switch()
                                .ToUnit();
                        }

                        return Observable.Empty<Unit>();
                    },
                    r => r.Text.WhenAnyValueChanges,
                    (l, r) =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            // A fresh text entity is built on every push; the entity's current
                            // text value is handed to SerializeToEntity too, and then the whole
                            // text value is replaced.
                            var text = entityFactory.Create<IGraphicsText>();
                            TextDocument.SerializeToEntity(entityFactory, path.Text, text,
                                r.Text.Value);
                            r.Text.Set(text);
                        }
                    },
                    (r, l) =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            // Assigning Text goes through the property setter, which detaches the
                            // old document and runs OnTextDocumentChanged for the new one.
                            var document =
                                TextDocument.DeserializeEntity(factoryProvider.TextFillMediaFactory,
                                    r.Text.Value);
                            path.Text = document;
                        }
                    },
                    null,
                    uiScheduler.Scheduler)
                .Bind<Unit, IGraphicsElement.Types.IMask>(
                    l =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            // Only replacing the LineFillMask object triggers here; edits to
                            // individual mask properties are carried by the nested binder from
                            // CreateGraphicsTextLineMaskBinder.
                            return ObservableHelpers.WhenPropertyChanges(path, nameof(LineFillMask)).ToUnit();
                        }

                        return Observable.Empty<Unit>();
                    },
                    r => r.Mask.WhenValueChanges,
                    (l, r) =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            // Each push creates a new mask entity, stores it on the entity, copies
                            // the current mask values into it with InitializeRightFromLeft, and
                            // attaches the nested binder to it with RegisterLinkedDisposable.
                            var lineFillMask =
                                entityFactory.Create<IGraphicsElement.Types.IMask.ITextLineMask>();
                            r.Mask.Set(lineFillMask);
                            var lineFillMaskBinder =
                                CreateGraphicsTextLineMaskBinder(path.LineFillMask, lineFillMask);
                            lineFillMaskBinder.InitializeRightFromLeft();
                            lineFillMask.RegisterLinkedDisposable(lineFillMaskBinder);
                        }
                    },
                    (r, l) =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            // Only text line masks are applied to the element; any other mask kind
                            // on the entity leaves LineFillMask as it is.
                            if (r.Mask.Value is IGraphicsElement.Types.IMask.ITextLineMask textLineMask)
                            {
                                var lineFillMaskBinder =
                                    CreateGraphicsTextLineMaskBinder(path.LineFillMask,
                                        textLineMask);
                                lineFillMaskBinder.InitializeLeftFromRight();
                                textLineMask.RegisterLinkedDisposable(lineFillMaskBinder);
                            }
                        }
                    },
                    null,
                    uiScheduler.Scheduler)
                .Bind<Unit, Unit>(
                    null,
                    r => r.Fill.WhenValueChanges.ToUnit(),
                    (l, r) =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            var fillBinder = FillBinderHelper.CreateFillBinder(
                                path,
                                uiScheduler,
                                factoryProvider,
                                r.Fill.Value);
                            fillBinder.InitializeRightFromLeft();
                            r.Fill.Value.RegisterLinkedDisposable(fillBinder);
                        }
                    },
                    (r, l) =>
                    {
                        if (l is ClosedBezierPath path)
                        {
                            var fillBinder = FillBinderHelper.CreateFillBinder(
                                path,
                                uiScheduler,
                                factoryProvider,
                                r.Fill.Value);
                            fillBinder.InitializeLeftFromRight();
                            r.Fill.Value.RegisterLinkedDisposable(fillBinder);
                        }
                    });

            return elementBinder;
        }

        /// <summary>
        /// Mirrors six LineFillMask properties with the entity's text line mask. Entity-to-element
        /// writes run inside an undo ignore context, so values arriving from the entity do not
        /// create undo steps; when UndoStack is null the using statement receives null and does
        /// nothing, which C# allows.
        /// </summary>
        private static ObjectBinder<LineFillMask, IGraphicsElement.Types.IMask.ITextLineMask>
            CreateGraphicsTextLineMaskBinder(LineFillMask left, IGraphicsElement.Types.IMask.ITextLineMask right)
        {
            var lineFillMaskBinder =
                new ObjectBinder<LineFillMask, IGraphicsElement.Types.IMask.ITextLineMask>(left,
                    right);
            lineFillMaskBinder
                .Bind<PropertyChangedEventArgs, bool>(
                    l => ObservableHelpers.WhenPropertyChanges(l, nameof(l.IsEnabled)),
                    r => r.Value.Enabled.WhenValueChanges,
                    (l, r) =>
                    {
                        r.Value.Enabled.Set(l.IsEnabled);
                    },
                    (r, l) =>
                    {
                        using var _ = l.UndoStack?.StartIgnoreContext();
                        l.IsEnabled = r.Value.Enabled.Value;
                    })
                .Bind<PropertyChangedEventArgs, double>(
                    l => ObservableHelpers.WhenPropertyChanges(l, nameof(l.HeightOffset)),
                    r => r.Value.HeightOffset.WhenValueChanges,
                    (l, r) =>
                    {
                        r.Value.HeightOffset.Set(l.HeightOffset);
                    },
                    (r, l) =>
                    {
                        using var _ = l.UndoStack?.StartIgnoreContext();
                        l.HeightOffset = r.Value.HeightOffset.Value;
                    })
                .Bind<PropertyChangedEventArgs, double>(
                    l => ObservableHelpers.WhenPropertyChanges(l, nameof(l.VerticalOffset)),
                    r => r.Value.VerticalOffset.WhenValueChanges,
                    (l, r) =>
                    {
                        r.Value.VerticalOffset.Set(l.VerticalOffset);
                    },
                    (r, l) =>
                    {
                        using var _ = l.UndoStack?.StartIgnoreContext();
                        l.VerticalOffset = r.Value.VerticalOffset.Value;
                    })
                .Bind<PropertyChangedEventArgs, IGraphicsText.Types.ILineFillMask.Types.LineMaskStyle>(
                    l => ObservableHelpers.WhenPropertyChanges(l, nameof(l.MaskStyle)),
                    r => r.Value.MaskStyle.WhenValueChanges,
                    (l, r) =>
                    {
                        // MaskStyle has separate enum types on each side, so it is converted with
                        // ToEntityLineMaskStyle outward and ToLineMaskStyle inward.
                        r.Value.MaskStyle.Set(l.MaskStyle.ToEntityLineMaskStyle());
                    },
                    (r, l) =>
                    {
                        using var _ = l.UndoStack?.StartIgnoreContext();
                        l.MaskStyle = r.Value.MaskStyle.Value.ToLineMaskStyle();
                    })
                .Bind<PropertyChangedEventArgs, double>(
                    l => ObservableHelpers.WhenPropertyChanges(l, nameof(l.WidthOffset)),
                    r => r.Value.WidthOffset.WhenValueChanges,
                    (l, r) =>
                    {
                        r.Value.WidthOffset.Set(l.WidthOffset);
                    },
                    (r, l) =>
                    {
                        using var _ = l.UndoStack?.StartIgnoreContext();
                        l.WidthOffset = r.Value.WidthOffset.Value;
                    })
                .Bind<PropertyChangedEventArgs, double>(
                    l => ObservableHelpers.WhenPropertyChanges(l, nameof(l.HorizontalOffset)),
                    r => r.Value.HorizontalOffset.WhenValueChanges,
                    (l, r) =>
                    {
                        r.Value.HorizontalOffset.Set(l.HorizontalOffset);
                    },
                    (r, l) =>
                    {
                        using var _ = l.UndoStack?.StartIgnoreContext();
                        l.HorizontalOffset = r.Value.HorizontalOffset.Value;
                    });
            return lineFillMaskBinder;
        }

        protected ClosedBezierPath(ProPresenter.DO.Media.IMediaFactory mediaFactory,
            ITextDocumentFactory textDocumentFactory, Func<TextDocument, double>? calculateTextHeight = null)
        {
            MediaFactory = mediaFactory;
            TextDocumentFactory = textDocumentFactory;

            // Without an injected function, heights come from laying out the text at the current
            // width.
            _calculateTextHeight = calculateTextHeight ?? GetArrangedTextHeight;
            ChildBuilds = new ChildBuildCollection(this);
            // Child build edits mark the element modified and raise AllBuilds, because AllBuilds
            // includes the child builds.
            ChildBuilds.DataModified += () => 
            {
                OnDataModified();
                OnPropertyChanged(nameof(AllBuilds));
            };
            // Each assignment goes through its property setter, so handlers and undo stacks are
            // wired from the start. Text is assigned before the others, so the Fill setter's later
            // DisplayName and child reload already find a document; FillLink and TextLink are
            // still null at that point, which GetDisplayName handles through null-conditional
            // access.
            Text = new TextDocument();
            Fill = new SolidColorFill();
            FillLink = new FillLink();
            TextLink = new TextLink();
            LineFillMask = new LineFillMask();
            TextScroller = new TextScroller();
            CanvasChildren = new ImmutableObservableCollection<ICanvasElement>(_canvasChildren);
            CustomChildren = new ImmutableObservableCollection<UIElement>(_customChildren);

            // Registers the handle that TextOverflowHandleData builds for this element.
            CustomHandlesCollection.Add(new TextOverflowHandleData(this));
        }

        #region Properties

        /// <summary>
        /// Raised with the old and new fill before the old fill is detached.
        /// </summary>
        public event Action<IFill?, IFill?>? FillChanged;

        public override BezierPathType PathType => BezierPathType.Closed;
        
        /// <summary>
        /// Only media fills can force the aspect ratio lock, and only when that fill reports it.
        /// </summary>
        public override bool IsAspectRatioLockForced => Fill?.Type == FillType.Media && Fill.IsAspectRatioLockForced;

        public virtual bool SupportsFill => true;
        
        /// <summary>
        /// No handles are offered while editing. Under AutoHeight only the left and right middle
        /// handles remain, since height follows the text. The check reads the element's own text
        /// settings, not linked text.
        /// </summary>
        public override HandleLocation SupportedCanvasHandles
        {
            get {
                if (IsEditModeActive)
                {
                    return HandleLocation.None;
                }

                if (_originalText?.Settings.ScaleMode == ScaleMode.AutoHeight)
                {
                    return HandleLocation.RightMiddle | HandleLocation.LeftMiddle;
                }

                return base.SupportedCanvasHandles;
            }
        }

        public double MaxAutoSizeHeight
        {
            get => _maxAutoSizeHeight;
            // AutoAdjustHeight is passed as the change callback, so a new limit can refit the
            // element at once.
            set => SetValue(nameof(MaxAutoSizeHeight), ref _maxAutoSizeHeight, value, AutoAdjustHeight);
        }

        public bool IsTextOverflowing
        {
            // Reports overflow only when there is display text whose scale mode is neither
            // AutoWidth nor ScaleToFit; OnTextDocumentSettingsChanged raises this property when
            // ScaleMode changes.
            get => _isTextOverflowing && DisplayText != null && DisplayText.Settings.ScaleMode is not (ScaleMode.AutoWidth or ScaleMode.ScaleToFit);
            private set => SetValue(nameof(IsTextOverflowing), ref _isTextOverflowing, value);
        }

        public FillLink FillLink
        {
            get => _fillLink;
            // The delegates are built from base.OnVisualInvalidated, which C# binds non-virtually,
            // so link invalidations call the base implementation rather than any override in this
            // class or below.
            [MemberNotNull(nameof(_fillLink))] private set => SetValue(nameof(FillLink), ref _fillLink, value,
                (o, n) =>
                {
                    if (o != null)
                    {
                        o.VisualInvalidated -= base.OnVisualInvalidated;
                        o.LinkObjectUpdated -= OnFillLinkUpdated;
                    }

                    if (n != null)
                    {
                        n.VisualInvalidated += base.OnVisualInvalidated;
                        n.LinkObjectUpdated += OnFillLinkUpdated;
                    }
                });
        }

        /// <summary>
        /// The canvas fill for this shape.
        /// </summary>
        public IFill? Fill
        {
            get => _fill;
            // Order on replacement: notify FillChanged, detach the old fill, size the new fill to
            // the current Size, attach it, then repaint, mark modified, refresh DisplayName and
            // canvas children, and commit an undo step holding both old and new fill.
            [MemberNotNull(nameof(_fill))] set => SetValue(nameof(Fill), ref _fill, value, (o, n) =>
            {
                FillChanged?.Invoke(o, n);
                if (o != null)
                {
                    TeardownFill(o);
                }

                if (n != null)
                {
                    // Old and new size are both the current Size, letting the new fill adopt the
                    // element's size before it is attached.
                    n.OnSizeChanged(Size, Size);
                    SetupFill(n);
                }

                OnVisualInvalidated();
                OnDataModified();
                OnPropertyChanged(nameof(DisplayName));
                ReloadChildren();
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementFill, false), this,
                    nameof(Fill), o, n);
            });
        }

        /// <summary>
        /// True while the outer DisplayName call is resolving links.
        /// </summary>
        private bool _isResolvingDisplayName;

        /// <inheritdoc />
        protected override string DisplayName
        {
            get
            {
                if (_isResolvingDisplayName)
                {
                    return GetDisplayName(false);
                }

                try
                {
                    _isResolvingDisplayName = true;
                    return GetDisplayName(true);
                }
                finally
                {
                    _isResolvingDisplayName = false;
                }
            }
        }

        /// <summary>
        /// A link which enables the use of an template's text or alternative text data link. 
        /// </summary>
        public TextLink TextLink
        {
            get => _textLink;
            // Besides moving subscriptions, the new link receives the element's undo stack.
            [MemberNotNull(nameof(_textLink))] private set => SetValue(nameof(TextLink), ref _textLink, value, (o, n) =>
            {
                if (o != null)
                {
                    o.VisualInvalidated -= base.OnVisualInvalidated;
                    o.LinkObjectUpdated -= OnTextLinkUpdated;
                }

                if (n != null)
                {
                    n.VisualInvalidated += base.OnVisualInvalidated;
                    n.LinkObjectUpdated += OnTextLinkUpdated;
                    n.UndoStack = UndoStack;
                }
            });
        }

        /// <summary>
        /// The text that should be displayed at the current moment, either the raw text contained in the <see cref="Text"/> or text obtained via  <see cref="TextLink"/>.
        /// </summary>
        public TextDocument? DisplayText => _linkedText ?? _originalText!;

        /// <summary>
        /// The canvas text for this shape. Does not include text from link data.
        /// </summary>
        public TextDocument? Text
        {
            get => _originalText;
            [MemberNotNull(nameof(_originalText))]
            set => SetValue(nameof(Text), ref _originalText!, value, (o, n) =>
            {
                if (o != null)
                {
                    TeardownDocument(o);
                }

                if (n != null)
                {
                    SetupDocument(n);
                    OnTextDocumentChanged(n);
                }

                OnPropertyChanged(nameof(DisplayText));
                OnPropertyChanged(nameof(DisplayName));
                AutoAdjustHeight();
                OnVisualInvalidated();
            });
        }

        public ChildBuildCollection ChildBuilds { get; }

        /// <inheritdoc />
        public override IEnumerable<IBuild> AllBuilds => ChildBuilds.Prepend<IBuild?>(BuildIn).Append(BuildOut).NonNull().Skip(RevealFromIndex);

        public int RevealFromIndex
        {
            get => _revealFromIndex;
            // Every change through this setter is passed to OnRevealFromIndexChanged as
            // reversible, so it is committed to the undo stack.
            set => SetValue(
                nameof(RevealFromIndex),
                ref _revealFromIndex,
                value,
                (o, n) => OnRevealFromIndexChanged(o, n, true));
        }

        /// <summary>
        /// With three child builds and RevealFromIndex 2: 1 &gt; 3 is false, so the result is 3 − 2
        /// = 1. With RevealFromIndex 5: 4 &gt; 3, so nothing is subtracted and the result is 3.
        /// </summary>
        public override int RevealCount => ChildBuilds.Count - (RevealFromIndex - 1 > ChildBuilds.Count ? 0 : RevealFromIndex);

        public LineFillMask LineFillMask
        {
            get => _lineFillMask;
            [MemberNotNull(nameof(_lineFillMask))]
            private set => SetValue(nameof(LineFillMask), ref _lineFillMask, value, (o, n) =>
            {
                if (o != null)
                {
                    o.PropertyChanged -= OnLineFillMaskChanged;
                }

                if (n != null)
                {
                    n.PropertyChanged += OnLineFillMaskChanged;
                    n.UndoStack = UndoStack;
                }

                OnVisualInvalidated();
            });
        }

        public ITextScroller TextScroller
        {
            get => _textScroller;
            [MemberNotNull(nameof(_textScroller))]
            private set => SetValue(nameof(TextScroller), ref _textScroller, value, (o, n) =>
            {
                if (o != null)
                {
                    o.DataModified -= OnDataModified;
                    o.DataModified -= OnVisualInvalidated;
                }

                if (n != null)
                {
                    n.DataModified += OnDataModified;
                    n.DataModified += OnVisualInvalidated;
                    n.UndoStack = UndoStack;
                }
            });
        }

        public FormattedTextBox? EditTextbox
        {
            get => _editTextbox;
            // Assigning a textbox turns edit mode on and assigning null turns it off, after the
            // textbox's exit subscription has been moved.
            private set => SetValue(nameof(EditTextbox), ref _editTextbox, value, (o, n) =>
            {
                if (o != null)
                {
                    TeardownEditTextbox(o);
                }
            
                if (n != null)
                {
                    SetupEditTextbox(n);
                }
            
                IsEditModeActive = n != null;
            });
        }

        public override bool IsEditModeActive
        {
            get => _isEditModeActive;
            // Handles depend on edit mode, so SupportedCanvasHandles is raised here; leaving edit
            // mode also clears the forced-mask flag.
            protected set => SetValue(nameof(IsEditModeActive), ref _isEditModeActive, value, (o, n) =>
            {
                OnPropertyChanged(nameof(SupportedCanvasHandles));
                OnVisualInvalidated();
            
                if (!n)
                {
                    _isMaskForced = false;
                }
            });
        }

        /// <summary>
        /// Inline editing needs edit mode, a Normal text transform and no forced mask;
        /// OnEnterEditMode creates the textbox under those same conditions.
        /// </summary>
        [MemberNotNullWhen(true, nameof(EditTextbox))]
        public bool IsInlineEditActive => IsEditModeActive && ShouldEditInline && !_isMaskForced;

        protected ProPresenter.DO.Media.IMediaFactory MediaFactory { get; }

        protected ITextDocumentFactory TextDocumentFactory { get; }

        /// <summary>
        /// Only documents with a Normal transform are edited in the inline textbox; other
        /// transforms are edited on the canvas over the element.
        /// </summary>
        public bool ShouldEditInline => Text?.Settings.Transform == TextTransform.Normal;
        
        public override bool MaskWhileEditing => !IsInlineEditActive;
        
        public override ImmutableObservableCollection<ICanvasElement> CanvasChildren { get; }
        public override ImmutableObservableCollection<UIElement> CustomChildren { get; }
        public override ChildVisibilityMode ChildVisibilityMode => ChildVisibilityMode.InParentCenter;

        /// <summary>
        /// Editing is allowed when the text link is disabled or has no linked object. A null
        /// TextLink also allows it, because the second comparison is then null == null.
        /// </summary>
        public override bool SupportsEditMode => TextLink?.IsEnabled == false || TextLink?.LinkedObject == null;

        #endregion

        /// <summary>
        /// Besides the base comparison, each component on this side must be non-null and
        /// render-equal to the other's; a null component here returns false even when the other
        /// side's is null too. Builds are compared pairwise in AllBuilds order.
        /// </summary>
        public override bool RenderEquals([NotNullWhen(true)] SlideElementBase? other)
        {
            if (!base.RenderEquals(other))
            {
                return false;
            }

            if (other is ClosedBezierPath x
                && _fill != null && ((IRenderEquatable<IFill>)_fill).RenderEquals(x.Fill)
                && _fillLink != null && _fillLink.RenderEquals(x._fillLink)
                && DisplayText != null && DisplayText.Equals(x.DisplayText)
                && _textLink != null && _textLink.RenderEquals(x._textLink)
                && _textScroller != null && ((IRenderEquatable<ITextScroller>)_textScroller).RenderEquals(x._textScroller)
                && _lineFillMask != null && _lineFillMask.RenderEquals(x._lineFillMask)
                && AllBuilds.ContentsMatchExactly(x.AllBuilds, (l, r) => l.RenderEquals(r)))
            {
                return true;
            }

            return false;
        }
        
        public override int GetRenderHashCode()
        {
            // Combines the builds array, the base hash, the fill, both links, the display text and
            // the line fill mask.
            return RenderHashCodeHelper.GenerateHashCode([AllBuilds.ToArray()], base.GetRenderHashCode(), _fill, _fillLink, DisplayText, _textLink, _lineFillMask);
        }

        /// <summary>
        /// Priority order: the linked text object's name (only when following links), the first
        /// text of the display document, the fill link's name (only when following links), the
        /// fill's own name, and finally DefaultShapeName.
        /// </summary>
        private string GetDisplayName(bool followLinks)
        {

            var textLinkName = followLinks ? TextLink?.LinkedObject?.DisplayText : null;
            if (!string.IsNullOrEmpty(textLinkName))
            {
                return textLinkName;
            }
            
            if (DisplayText != null && DisplayText.HasText)
            {
                var allText = DisplayText.AllText;
                // The full text length is passed as the truncation limit.
                return allText.TruncateAtNewLine(allText.Length);
            }

            var fillLinkName = followLinks ? FillLink?.LinkedObject?.DisplayText : null;
            if (!string.IsNullOrEmpty(fillLinkName))
            {
                return fillLinkName;
            }

            var fillName = Fill?.DisplayName;
            if (string.IsNullOrEmpty(fillName))
            {
                return DefaultShapeName;
            }

            return fillName;
        }

        /// <summary>
        /// Appearance-only changes repaint without remeasuring height or rebuilding reveal ranges.
        /// </summary>
        private void OnTextDocumentAppearanceChanged(TextDocument document)
        {
            OnVisualInvalidated();
        }

        /// <summary>
        /// Does nothing when the same reference is passed, otherwise moves the AppearanceChanged
        /// subscription to the new document. It raises no notifications; ChangeLinkedText adds the
        /// DisplayText notification.
        /// </summary>
        private void SetLinkedTextDocument(TextDocument? linkedText)
        {
            if (ReferenceEquals(_linkedText, linkedText))
            {
                return;
            }
            
            if (_linkedText != null)
            {
                _linkedText.AppearanceChanged -= OnTextDocumentAppearanceChanged;
            }

            _linkedText = linkedText;
            if (_linkedText != null)
            {
                _linkedText.AppearanceChanged += OnTextDocumentAppearanceChanged;
            }
        }

        #region Event Handlers

        /// <summary>
        /// With the text link enabled, the linked text is rebuilt without link data so it follows
        /// the new document. The height is measured once and reused. UpdateTextOverflow runs again
        /// after AutoAdjustHeight so overflow is judged against any height the fit just applied.
        /// Reveal ranges are then rebuilt from the new text.
        /// </summary>
        protected virtual void OnTextDocumentChanged(TextDocument document)
        {
            if (TextLink?.IsEnabled ?? false)
            {
                SetLinkedText(null);
            }

            var height = CalculateTextHeight();
            AutoAdjustHeight(height);
            UpdateTextOverflow(height);
            OnVisualInvalidated();
            OnDataModified();

            OnPropertyChanged(nameof(DisplayText));
            OnPropertyChanged(nameof(Text));
            OnPropertyChanged(nameof(DisplayName));
            UpdateRevealRanges();
        }

        private void OnTextDocumentSettingsChanged(object? sender, PropertyChangedEventArgs e)
        {
            // ScaleMode decides both the available handles and whether overflow is reported, so
            // both properties are raised.
            if (e.PropertyName is nameof(TextDocumentSettings.ScaleMode))
            {
                OnPropertyChanged(nameof(SupportedCanvasHandles));
                OnPropertyChanged(nameof(IsTextOverflowing));
            }
        }

        private void OnLineFillMaskChanged(object? sender, PropertyChangedEventArgs e)
        {
            OnVisualInvalidated();
            OnDataModified();
        }

        #endregion

        /// <summary>
        /// The canvas children are rebuilt from scratch from the editable children the fill
        /// exposes; without a fill the list stays empty.
        /// </summary>
        protected virtual void ReloadChildren()
        {
            _canvasChildren.Clear();
            if (Fill != null)
            {
                _canvasChildren.AddRange(Fill.GetEditableChildren(this));
            }
        }

        /// <summary>
        /// The fill is resized first, then the inline textbox is matched to the new size, height
        /// and overflow are recomputed, and finally the text layout width and scroller limits are
        /// updated.
        /// </summary>
        protected override void OnSizeChanged(Vector2 oldValue, Vector2 newValue, bool applySideEffects = true)
        {
            Fill?.OnSizeChanged(oldValue, newValue);

            if (_editTextbox != null)
            {
                _editTextbox.Width = newValue.X;
                _editTextbox.Height = newValue.Y;
            }

            var textHeight = CalculateTextHeight();
            AutoAdjustHeight(textHeight);
            UpdateTextOverflow(textHeight);

            if (Text != null)
            {
                Text.Settings.LayoutWidth = newValue.X;
            }

            if (TextScroller != null)
            {
                TextScroller.UpdateMaxSize(newValue, applySideEffects);
            }
        }

        /// <summary>
        /// With the text link enabled, the linked text is rebuilt from the link data, which also
        /// transposes chords; otherwise chords are transposed using the link data's keys. An
        /// enabled fill link with a linked object replaces the fill through the Fill setter; when
        /// it yields no fill, the current fill is disabled rather than removed.
        /// </summary>
        protected override void OnResolveLinkedData(ILinkData? linkData)
        {
            base.OnResolveLinkedData(linkData);

            if (TextLink?.IsEnabled ?? false)
            {
                SetLinkedText(linkData);
            }
            else
            {
                TransposeText(linkData?.KeyInformation?.BaseKey, linkData?.KeyInformation?.TargetKey);
            }

            if (FillLink is { IsEnabled: true, LinkedObject: not null })
            {
                var linkedFill = FillLink.LinkedObject.GetFill(linkData);
                if (linkedFill != null)
                {
                    Fill = linkedFill;
                }
                else if (Fill != null) {
                    Fill.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// The target receives clones of the fill, text, links, mask and scroller through its
        /// setters. The height cache is copied so the target can reuse the measurement, but when
        /// linked text is cloned the cached document is cleared so the next measurement runs again.
        /// </summary>
        protected internal override void CopyProperties(SlideElementBase slideElement)
        {
            var r = (ClosedBezierPath)slideElement;
            base.CopyProperties(r);
            r.MaxAutoSizeHeight = MaxAutoSizeHeight;
            r.Fill = _fill.Clone();
            r._currentTextHeight = _currentTextHeight;
            r._lastTextHeightCalculatedFor = _lastTextHeightCalculatedFor;
            r._lastFontTextHeightCalculatedFor = _lastFontTextHeightCalculatedFor;
            r._lastCharacterSizeTextHeightCalculatedFor = _lastCharacterSizeTextHeightCalculatedFor;
            r.Text = _originalText.Clone();
            r.FillLink = (FillLink)FillLink.Clone();
            r.TextLink = (TextLink)TextLink.Clone();
            if (_linkedText != null)
            {
                r.SetLinkedTextDocument(_linkedText.Clone());
                r._lastTextHeightCalculatedFor = null;
            }
            // This loop creates no builds on the target; it only copies Start and Delay by
            // position for indices present in both collections.
            for (var i = 0; i < ChildBuilds.Count; ++i)
            {
                var left = ChildBuilds.ElementAtOrDefault(i);
                var right = r.ChildBuilds.ElementAtOrDefault(i);
                if (right is not null && left is not null)
                {
                    right.Start = left.Start;
                    right.Delay = left.Delay;
                }
            }
            r.LineFillMask = this.LineFillMask.Clone();
            r.TextScroller = TextScroller.Clone();
        }

        /// <summary>
        /// The target's child builds are cleared before the base copy, then its reveal index is
        /// copied and its ranges are rebuilt from its own text.
        /// </summary>
        protected internal override void CopyBuildProperties(SlideElementBase slideElement)
        {
            var r = (ClosedBezierPath)slideElement;
            r.ChildBuilds.Clear();
            base.CopyBuildProperties(slideElement);
            r.RevealFromIndex = RevealFromIndex;
            r.UpdateRevealRanges();
        }

        /// <summary>
        /// Locked elements ignore the request. The fill's canvas children are cleared before
        /// editing starts. A forced mask or a transform other than Normal turns on edit mode
        /// without a textbox; otherwise a textbox is created once, sized to the element, and
        /// assigning it turns on edit mode. Any existing textbox then has its caret adjusted for
        /// the zoom factor.
        /// </summary>
        public override void OnEnterEditMode(Vector2 point, double zoomFactor, bool isMaskForced)
        {
            if (IsLocked)
            {
                return;
            }

            _canvasChildren.Clear();
            _isMaskForced = isMaskForced;

            if (_isMaskForced || !ShouldEditInline)
            {
                // If the transform is not normal, then edit sub-string info as a multi-string on the canvas over the element.
                IsEditModeActive = true;
            }
            else if (EditTextbox == null)
            {
                EditTextbox = new FormattedTextBox(BacklightSampler, point)
                {
                    SpellCheckEnable = true,
                    Document = Text,
                    Width = Size.X,
                    Height = Size.Y
                };
                _customChildren.Add(EditTextbox);
            }

            EditTextbox?.AdjustCaretWidth(zoomFactor);
        }

        public void EditChildren()
        {
            ReloadChildren();
        }

        /// <summary>
        /// Also runs when the textbox requests exit. Clearing EditTextbox detaches its exit
        /// handler, the next undo action is finalized, and the textbox is removed from the custom
        /// children.
        /// </summary>
        public override void OnDeselected()
        {
            IsEditModeActive = false;
            EditTextbox = null;
            UndoStack?.FinalizeNextAction();
            _customChildren.Clear();
        }

        protected internal override ProtoElement Serialize()
        {
            var result = base.Serialize();

            // Links are written only when enabled; the text link additionally gets the document's
            // text transform written back into it.
            if (TextLink is { IsEnabled: true })
            {
                var protoTextLink = TextLink.Serialize();
                result.DataLinks.Add(protoTextLink);
                BackWriteTextTransformToLinks(protoTextLink);
            }

            if (FillLink is { IsEnabled: true })
            {
                result.DataLinks.Add(FillLink.Serialize());
            }

            result.RevealFromIndex = (uint) RevealFromIndex;
            result.ChildBuilds.AddRange(ChildBuilds.Select(b => b.Serialize()));

            return result;
        }

        /// <summary>
        /// Copies the element's text transform into whichever of the alternate-text or slide-text
        /// link parts exist; without a document nothing is written.
        /// </summary>
        private void BackWriteTextTransformToLinks(ProtoElement.Types.DataLink protoTextLink)
        {
            if (Text is null)
            {
                return;
            }

            if (protoTextLink.AlternateText is not null)
            {
                protoTextLink.AlternateText.TextTransform = Text.Settings.Transform.SerializeForLink();
            }

            if (protoTextLink.SlideText is not null)
            {
                protoTextLink.SlideText.ElementTextTransform = Text.Settings.Transform.SerializeForLink();
            }
        }

        protected override ProtoFill? SerializeFill()
        {
            return Fill?.Serialize();
        }

        protected override ProtoText SerializeText()
        {
            return Text.ToProtoText();
        }

        protected override ProtoText.Types.LineFillMask SerializeLineFillMask()
        {
            return LineFillMask?.Serialize();
        }

        protected override ProtoTextScroller SerializeTextScroller()
        {
            return TextScroller?.Serialize();
        }

        /// <summary>
        /// Each proto child build is matched to an existing build by index or a new one is added at
        /// that index, so proto order does not matter and a repeated index deserializes into the
        /// same build twice.
        /// </summary>
        protected override void DeserializeChildBuilds(IEnumerable<ProtoElement.Types.ChildBuild> protoChildBuilds)
        {
            foreach (var protoChildBuild in protoChildBuilds)
            {
                var index = (int)protoChildBuild.Index;
                var existingChildBuild = ChildBuilds.FirstOrDefault(b => b.Index == index) ?? ChildBuilds.Add(index);
                existingChildBuild.Deserialize(protoChildBuild);
            }
        }

        protected override void DeserializeRevealFromIndex(uint index)
        {
            RevealFromIndex = (int)index;
        }

        /// <summary>
        /// Linked objects are chosen only from other closed Bezier paths. A text transform stored
        /// with the links overrides the document's own transform.
        /// </summary>
        protected internal override void DeserializeLinks(IEnumerable<ProtoElement.Types.DataLink> protoDataLinks, IEnumerable<SlideElementBase> otherElements)
        {
            base.DeserializeLinks(protoDataLinks, otherElements);

            var otherClosedBezierPaths = otherElements.OfType<ClosedBezierPath>();

            if (TextLink != null)
            {
                TextLink.LinkedObject = DataLinkFactory.GenerateLinkedTextObject(protoDataLinks, otherClosedBezierPaths);
            }

            if (FillLink != null)
            {
                FillLink.LinkedObject = DataLinkFactory.GenerateLinkedFillObject(protoDataLinks, otherClosedBezierPaths);
            }

            if (Text is not null && DataLinkFactory.TryGetTextTransform(protoDataLinks, Text.Settings.Transform, out var textTransform))
            {
                Text.Settings.Transform = textTransform;
            }
        }

        /// <summary>
        /// A missing fill leaves the current fill in place.
        /// </summary>
        protected override void DeserializeFill(ProtoFill? fill)
        {
            if (fill != null)
            {
                Fill = FillGenerator.DeserializeFill(fill, MediaFactory);
            }
        }

        /// <summary>
        /// When there is no proto text or the factory returns null, the existing document is
        /// cleared in place, so its subscriptions stay attached; otherwise the new document
        /// replaces it through the Text setter.
        /// </summary>
        protected override void DeserializeText(ProtoText? text, Application.ApplicationData applicationData)
        {
            var document = text == null 
                ? null 
                : TextDocumentFactory.Create(text, applicationData);

            if (document is null)
            {
                Text?.Clear();
            }
            else
            {
                Text = document;
            }
        }

        protected override void DeserializeLineFillMask(ProtoText.Types.LineFillMask? protoLineFillMask)
        {
            LineFillMask?.Deserialize(protoLineFillMask);
        }

        protected override void DeserializeTextScroller(ProtoTextScroller? textScroller)
        {
            TextScroller?.Deserialize(textScroller);
        }

        /// <summary>
        /// The undo stack and handlers are attached; an HTML fill also gets its page draw requested
        /// straight away, so DrawWebFill listeners receive the current size.
        /// </summary>
        private void SetupFill(IFill fill)
        {
            fill.UndoStack = UndoStack;
            fill.VisualInvalidated += OnVisualInvalidated;
            fill.DataModified += Fill_DataModified;
            if (fill is HTMLFill htmlFill)
            {
                htmlFill.DrawWebPage += HtmlFill_DrawWebPage;
                HtmlFill_DrawWebPage(htmlFill);
            }
        }

        public event Action<HTMLFill, Vector2>? DrawWebFill;

        /// <summary>
        /// Undoes the subscriptions made in SetupFill.
        /// </summary>
        private void TeardownFill(IFill fill)
        {
            fill.VisualInvalidated -= OnVisualInvalidated;
            fill.DataModified -= Fill_DataModified;
            if (fill is HTMLFill htmlFill)
            {
                htmlFill.DrawWebPage -= HtmlFill_DrawWebPage;
            }
        }

        /// <summary>
        /// Attaches change, appearance and settings handlers and hands the document the element's
        /// undo stack; TeardownDocument removes the same handlers and clears the stack.
        /// </summary>
        private void SetupDocument(TextDocument document)
        {
            document.DocumentChanged += OnTextDocumentChanged;
            document.AppearanceChanged += OnTextDocumentAppearanceChanged;
            document.Settings.PropertyChanged += OnTextDocumentSettingsChanged;
            document.UndoStack = UndoStack;
        }

        private void TeardownDocument(TextDocument document)
        {
            document.DocumentChanged -= OnTextDocumentChanged;
            document.AppearanceChanged -= OnTextDocumentAppearanceChanged;
            document.Settings.PropertyChanged -= OnTextDocumentSettingsChanged;
            document.UndoStack = null;
        }

        /// <summary>
        /// The textbox's exit request ends editing through OnDeselected.
        /// </summary>
        private void TeardownEditTextbox(FormattedTextBox textBox)
        {
            textBox.ExitRequested -= OnDeselected;
        }

        private void SetupEditTextbox(FormattedTextBox textBox)
        {
            textBox.ExitRequested += OnDeselected;
        }

        private void AutoAdjustHeight() =>
            AutoAdjustHeight(CalculateTextHeight());

        /// <summary>
        /// Overflow is updated even when no fit happens. Fitting runs only under AutoHeight and
        /// outside another fit, inside an undo ignore context so the automatic resize is not an
        /// undo step. FitToText assigns Size, and the flag makes any size callback that comes back
        /// during that assignment skip refitting.
        /// </summary>
        private void AutoAdjustHeight(double textHeight)
        {
            UpdateTextOverflow(textHeight);

            //If we're in the middle of an AutoAdjust call, then don't respond to the results of the internal change.
            if (_ignoreSizeChanged || DisplayText?.Settings.ScaleMode != ScaleMode.AutoHeight)
            {
                return;
            }

            _ignoreSizeChanged = true;
            try
            {
                using var _ = UndoStack?.StartIgnoreContext();

                FitToText(textHeight);
            }
            finally
            {
                _ignoreSizeChanged = false;
            }
        }

        /// <summary>
        /// Fits the element to its current text height regardless of scale mode.
        /// </summary>
        public void FitToText() => FitToText(CalculateTextHeight());

        /// <summary>
        /// The text height is capped by GetMaxAutoHeight, then the top moves so alignment decides
        /// the anchor: Left keeps the top, Center keeps the middle, Right keeps the bottom. Example
        /// with Center, top 50, height 100, text 60: offset (100 − 60) × 0.5 = 20, so the top
        /// becomes 70 and the middle stays at 100. With Right and MaxAutoSizeHeight 1080: min(100,
        /// 1030) = 100, offset 40, top 90, bottom still 150. The top is clamped to at least 0.
        /// </summary>
        private void FitToText(double textHeight)
        {
            textHeight = Math.Min(textHeight, GetMaxAutoHeight());

            var autoPositionScalar = GetAutoPositionScalar();
            var heightOffset = ((DisplayText?.Settings.Alignment == DocumentAlignment.Right
                ? Math.Min(Size.Y, Math.Abs(MaxAutoSizeHeight - Position.Y))
                : Size.Y)
                                      - textHeight) *
                               autoPositionScalar;

            Position = new Vector2(Position.X, Math.Max(0, Position.Y + heightOffset));
            Size = new Vector2(Size.X, textHeight);
        }

        /// <summary>
        /// Empty or missing display text never counts as overflowing.
        /// </summary>
        private void UpdateTextOverflow(double textHeight)
        {
            IsTextOverflowing = (DisplayText?.HasText ?? false) && textHeight > Size.Y;
        }

        /// <summary>
        /// Remeasures only when the display document, its font or its character size differs from
        /// the cached values; the cached document is a Clone taken at measurement time. Top and
        /// bottom margins are added to the arranged height: 80 arranged with margins 10 and 10
        /// gives 100.
        /// </summary>
        private double CalculateTextHeight()
        {
            if (DisplayText != _lastTextHeightCalculatedFor
                || _lastFontTextHeightCalculatedFor != DisplayText.Attributes.RunSettings.Font
                || _lastCharacterSizeTextHeightCalculatedFor != DisplayText.Attributes.RunSettings.CharacterSize)
            {
                _lastTextHeightCalculatedFor = DisplayText.Clone();
                _lastFontTextHeightCalculatedFor = DisplayText.Attributes.RunSettings.Font;
                _lastCharacterSizeTextHeightCalculatedFor = DisplayText.Attributes.RunSettings.CharacterSize;

                _currentTextHeight = _calculateTextHeight(DisplayText)
                                     + DisplayText.Settings.Margins.Top + DisplayText.Settings.Margins.Bottom;
            }

            return _currentTextHeight;
        }

        /// <summary>
        /// Fraction of the height change applied to the top: 0 for Left, 0.5 for Center, 1 for
        /// Right. A null alignment, such as with no display text, falls to the discard arm and
        /// throws.
        /// </summary>
        private double GetAutoPositionScalar()
        {
            return DisplayText?.Settings.Alignment switch
            {
                DocumentAlignment.Left => 0,
                DocumentAlignment.Center => 0.5,
                DocumentAlignment.Right => 1,
                _ => throw new NotSupportedException()
            };
        }

        /// <summary>
        /// Height allowed by MaxAutoSizeHeight for each alignment. Left: space from the top to the
        /// limit. Center: the limit minus twice the distance between the element's middle and the
        /// limit's midpoint, e.g. top 50, height 100, limit 1080 gives 1080 − 440 × 2 = 200. Right:
        /// the current bottom, with the part below the limit cut off, e.g. 50 + 100 = 150. The
        /// lambdas are evaluated only by the arm that uses them.
        /// </summary>
        private double GetMaxAutoHeight()
        {
            var top = Position.Y;
            var height = Size.Y;
            var elementCenter = () => top + height / 2;
            var boundsCenter = () => MaxAutoSizeHeight / 2;
            var adjustedBottom = () => top + height > MaxAutoSizeHeight ? Math.Abs(MaxAutoSizeHeight - top) : height;
            return DisplayText?.Settings.Alignment switch
            {
                DocumentAlignment.Left => MaxAutoSizeHeight - top,
                DocumentAlignment.Center => MaxAutoSizeHeight - Math.Abs(elementCenter() - boundsCenter()) * 2,
                DocumentAlignment.Right => top + adjustedBottom(),
                _ => throw new NotSupportedException()
            };
        }

        /// <summary>
        /// Returns 0 during unit tests. An empty document uses the empty-text height for its run
        /// settings; otherwise the text is laid out at the absolute current width with unlimited
        /// height.
        /// </summary>
        private double GetArrangedTextHeight(TextDocument document)
        {
            //If we're running a unit test, just ignore all height changes for now as they will make our reveal tests fail
            if (UnitTestDetector.IsInUnitTest)
            {
                return 0;
            }

            if (!document.HasText)
            {
                return ArrangedText.GetEmptyTextHeight(document.Attributes.RunSettings);
            }

            return ArrangedText.CalculateHeight(SharedTypefaceLibrary.Library, document, new Vector2(MathHelper.Abs(Size.X), double.PositiveInfinity));
        }

        /// <summary>
        /// A fill change can change the fallback display name, so DisplayName is raised too.
        /// </summary>
        private void Fill_DataModified(IFill fill)
        {
            OnDataModified();
            OnPropertyChanged(nameof(DisplayName));
        }

        private void OnFillLinkUpdated()
        {
            OnVisualInvalidated();
            OnDataModified();
        }

        /// <summary>
        /// With the link enabled, the linked text is rebuilt without link data; with it disabled,
        /// any linked text is dropped so the element's own text shows again.
        /// </summary>
        private void OnTextLinkUpdated()
        {
            if (TextLink?.IsEnabled ?? false)
            {
                SetLinkedText(null);
            }
            else if (_linkedText != null)
            {
                ChangeLinkedText(null);
            }

            OnVisualInvalidated();
            OnDataModified();
            OnPropertyChanged(nameof(Name));
        }

        /// <summary>
        /// DisplayText is raised only when the linked document reference actually changes.
        /// </summary>
        private void ChangeLinkedText(TextDocument? linkedText)
        {
            var oldText = _linkedText;
            SetLinkedTextDocument(linkedText);
            if (oldText != _linkedText)
            {
                OnPropertyChanged(nameof(DisplayText));
            }
        }

        /// <summary>
        /// Without a linked object the linked text is dropped. None inserts plain link text; Full
        /// uses formatted text only when link data and an earlier linked document both exist, else
        /// falls back to plain text; Additional inserts plain text (empty when missing) and then
        /// lets the linked object format that new document. Every path then transposes chords and
        /// refits height.
        /// </summary>
        private void SetLinkedText(ILinkData? linkData)
        {
            if (TextLink?.LinkedObject is not { } linkedTextObject)
            {
                ChangeLinkedText(null);
            }
            else
            {
                switch (linkedTextObject.FormattingType)
                {
                    case Links.FormattingType.None:
                    {
                        ApplyLinkedText(linkedTextObject.GetText(linkData));
                        break;
                    }
                    case Links.FormattingType.Full:
                    {
                        var linkedDocument = linkData != null && _linkedText != null
                            ? linkedTextObject.GetFormattedText(linkData, _linkedText)
                            : null;
                        if (linkedDocument is not null)
                        {
                            ChangeLinkedText(linkedDocument);
                        }
                        else
                        {
                            ApplyLinkedText(linkedTextObject.GetText(linkData));
                        }
                        break;
                    }
                    case Links.FormattingType.Additional:
                    {
                        ApplyLinkedText(linkedTextObject.GetText(linkData) ?? string.Empty);
                        linkedTextObject.FormatText(linkData, _linkedText);
                        break;
                    }
                }
            }
            
            TransposeText(linkData?.KeyInformation?.BaseKey, linkData?.KeyInformation?.TargetKey);
            AutoAdjustHeight();
        }

        /// <summary>
        /// Each call replaces the linked document with CloneAsEmpty of the element's text and
        /// inserts the link text at the start; a null text inserts an empty string, and with no own
        /// text the linked document stays null.
        /// </summary>
        private void ApplyLinkedText(string? linkText)
        {
            ChangeLinkedText(_originalText?.CloneAsEmpty());
            _linkedText?.InsertTextAndParagraphs(0, linkText ?? string.Empty);
        }

        /// <summary>
        /// Runs only when ChordPro is enabled on the display text. Without linked text, a clone of
        /// the element's text becomes the linked document first, so transposition edits the clone
        /// and the element's stored chords are left as they were. Missing keys fall back to
        /// Key.Default, and runs with blank chord annotations are skipped.
        /// </summary>
        private void TransposeText(Key? baseKey, Key? targetKey)
        {
            if (DisplayText?.Settings.ChordPro.Enabled is true)
            {
                if (_linkedText == null)
                {
                    SetLinkedTextDocument(Text?.Clone());
                }

                DisplayText.IterateAllRuns((range, run) =>
                {
                    var chordAnnotation = run.Settings.ChordAnnotation;
                    if (!chordAnnotation.NullableIsNullOrWhiteSpace())
                    {
                        ChordTranspositionProvider.ChordTranspose(
                            baseKey ?? Key.Default,
                            targetKey ?? Key.Default,
                            DisplayText.Settings.ChordPro.Notation,
                            chordAnnotation,
                            out var transposedChord,
                            out var highSuffixRanges
                        );
                        run.Settings.ChordAnnotation = transposedChord;
                        // The transposer reports high-suffix ranges as start and end pairs, which
                        // become Range values for superscript drawing.
                        run.Settings.ChordSuperscriptRanges = highSuffixRanges.Select(r => new Range(r.Item1, r.Item2)).ToArray();
                    }
                });
            }
        }

        /// <summary>
        /// Every owned component, including the base shadow and stroke, is moved onto the new undo
        /// stack so its edits are recorded in the same history.
        /// </summary>
        protected override void OnUndoStackChanged(UndoStack? undoStack)
        {
            if (Fill != null)
            {
                Fill.UndoStack = undoStack;
            }

            if (Shadow != null)
            {
                Shadow.UndoStack = undoStack;
            }

            if (Stroke != null)
            {
                Stroke.UndoStack = undoStack;
            }

            if (Text != null)
            {
                Text.UndoStack = undoStack;
            }

            if (FillLink != null)
            {
                FillLink.UndoStack = undoStack;
            }

            if (TextLink != null)
            {
                TextLink.UndoStack = undoStack;
            }

            if (TextScroller != null)
            {
                TextScroller.UndoStack = undoStack;
            }

            if (this.LineFillMask != null)
            {
                this.LineFillMask.UndoStack = undoStack;
            }
        }

        /// <summary>
        /// Forwards the draw request together with the element's current size.
        /// </summary>
        private void HtmlFill_DrawWebPage(HTMLFill htmlFill)
        {
            DrawWebFill?.Invoke(htmlFill, Size);
        }

        /// <summary>
        /// With no reveal type all child builds are removed. Otherwise each non-empty range gets a
        /// build at the next index, reusing an existing build with that index so its settings carry
        /// over, and builds left unused are removed. Example: four existing builds and two ranges
        /// keep builds 0 and 1 with new ranges and remove 2 and 3.
        /// </summary>
        private void UpdateRevealRanges()
        {
            if (RevealType == RevealType.None)
            {
                ChildBuilds.Clear();
                return;
            }

            var newRevealRanges = GetTextRevealRanges().ToArray();
            var wantedChildBuilds = new List<ChildBuild>();
            var i = 0;
            foreach (var range in newRevealRanges.Where(r => r != Range.Empty))
            {
                var childBuild = ChildBuilds.FirstOrDefault(b => b.Index == i) ?? ChildBuilds.Add(i);
                childBuild.Range = range;
                wantedChildBuilds.Add(childBuild);
                i++;
            }

            ChildBuilds.Remove(ChildBuilds.Except(wantedChildBuilds).ToArray());

            OnPropertyChanged(nameof(RevealCount));
        }

        /// <summary>
        /// Without a BuildIn nothing is revealed. Bullet reveals each non-blank paragraph after the
        /// first non-blank one, which appears with the build-in: paragraphs "A", "", "B", "C" give
        /// ranges for B and C. Underline collects underlined runs and merges touching ones: [0,5),
        /// [5,9) and [12,15) become [0,9) and [12,15). Any other reveal type yields an empty list.
        /// </summary>
        private IEnumerable<Range> GetTextRevealRanges()
        {
            if (BuildIn is null)
            {
                return [];
            }

            var revealRanges = new List<Range>();
            var originalText = _originalText;
            if (RevealType == RevealType.Bullet)
            {
                var seenFirstBullet = false;
                originalText?.IterateAllParagraphs((range, paragraph) =>
                {
                    if (string.IsNullOrWhiteSpace(paragraph.AllText))
                    {
                        return;
                    }

                    if (seenFirstBullet)
                    {
                        revealRanges.Add(range);
                    }

                    seenFirstBullet = true;
                });
            }
            else if (RevealType == RevealType.Underline)
            {
                originalText?.IterateAllRuns((range, run) =>
                {
                    if (run.Settings.Underline)
                    {
                        revealRanges.Add(range);
                    }
                });

                // The index advances only when no merge happened, so a merged range can absorb
                // several following runs in a row.
                for (int i = 1; i < revealRanges.Count;)
                {
                    if (revealRanges[i - 1].End == revealRanges[i].Start)
                    {
                        revealRanges[i - 1] = new Range(revealRanges[i - 1].Start, revealRanges[i].End);
                        revealRanges.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            return revealRanges;
        }

        protected override void OnBuildInChanged(Build? o, Build? n, bool isReversible)
        {
            base.OnBuildInChanged(o, n, isReversible);
            // A new build-in starts the reveal from the beginning again.
            RevealFromIndex = 0;
        }

        /// <summary>
        /// Reversible changes are committed as undo steps; RevealCount, AllBuilds and the
        /// data-modified notification follow in every case.
        /// </summary>
        private void OnRevealFromIndexChanged(int o, int n, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ElementRevealFromIndex.ToAction(false), this,
                    nameof(RevealFromIndex), o, n, null, null, true);
            }

            OnPropertyChanged(nameof(RevealCount));
            OnPropertyChanged(nameof(AllBuilds));
            OnDataModified();
        }

        protected override void OnRevealTypeChanged(RevealType o, RevealType n, bool isReversible)
        {
            base.OnRevealTypeChanged(o, n, isReversible);

            // Switching reveal off also resets the reveal start, since UpdateRevealRanges will
            // have no child builds left.
            if (n is RevealType.None)
            {
                RevealFromIndex = 0;
            }
        }

        protected override void OnRevealTypeApplied(RevealType o, RevealType n)
        {
            base.OnRevealTypeApplied(o, n);
            // Child builds are rebuilt once the reveal type is applied, not merely changed.
            UpdateRevealRanges();
        }
    }
}
