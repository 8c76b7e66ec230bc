/*
 * Implements an abstract closed-shape slide element that owns a fill, an editable text document,
 * optional text and fill data links, a line mask, a text scroller and one child build per reveal
 * range. Each component setter unsubscribes the old object and subscribes the new one. Text and
 * size changes all go through the cached CalculateTextHeight, whose result drives
 * AutoAdjustHeight, FitToText and the overflow flag. Resolved links or chord transposition produce
 * a second document that DisplayText shows in place of the original. CreateGraphicsElementBinder
 * keeps text, mask and fill in sync with an entity element in both directions on the UI scheduler,
 * and the Serialize and Deserialize overrides map the same state to and from the protobuf element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Entity;
using Pro.Entity.Collections;
using static Pro.Entity.IGraphics.Types;
using Pro.Entity.Properties;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.Transforming;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.Reporting;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI;
using Pro.Text;
using Pro.UI;
using Pro.UI.Controls;
using ProPresenter.DO.Chords;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Handles;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using ProPresenter.DO.Slide.Links;
using SlideCustomElement = Pro.SerializationInterop.RVProtoData.Slide.Types.Element;
using ITextLineMask = Pro.Entity.IGraphics.Types.IElement.Types.IMask.ITextLineMask;
using Range = Pro.Text.Range;
using static ProPresenter.DO.Slide.Custom.Elements.Fills.FillBinderHelper;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// Subclasses supply only DefaultShapeName; the fill, text, link, reveal, editing and sizing
/// behavior all lives here and in BezierPath.
/// </summary>
public abstract class ClosedBezierPath : BezierPath, IFilledElement
{
    #region Backing Storage / Events
    /// <summary>
    /// Positive infinity means auto-sizing has no lower bound until a caller sets one;
    /// GetMaxAutoHeight and FitToText both measure against this value.
    /// </summary>
    private double _maxAutoSizeHeight = double.PositiveInfinity;
    private IFill _fill;
    /// <summary>
    /// Mutable backing lists, exposed to callers only through the read-only wrappers built in the
    /// constructor, so items are added or removed only by this class.
    /// </summary>
    private readonly ConcurrentObservableCollection<ICanvasElement> _canvasChildren = [];
    private readonly ConcurrentObservableCollection<UIElement> _customChildren = [];
    /// <summary>
    /// _originalText is the user's own document. _linkedText is derived from it or from a text link
    /// and, when present, wins in DisplayText.
    /// </summary>
    private TextDocument _originalText;
    private TextDocument _linkedText;
    private FillLink _fillLink;
    private TextLink _textLink;
    private LineFillMask _lineFillMask;
    private FormattedTextBox _editTextbox;
    private bool _isEditModeActive;
    /// <summary>
    /// These five fields form the cache key for CalculateTextHeight. The width starts as NaN
    /// because NaN never compares equal, so the first calculation can never be a cache hit.
    /// </summary>
    private double _currentTextHeight;
    private TextDocument _lastTextHeightCalculatedFor;
    private FontInfo? _lastFontTextHeightCalculatedFor;
    private double _lastCharacterSizeTextHeightCalculatedFor;
    private double _lastWidthTextHeightCalculatedFor = double.NaN;
    private bool _isTextOverflowing;
    /// <summary>
    /// Set while FitToText changes Size, so the nested OnSizeChanged call skips fitting again
    /// instead of recursing.
    /// </summary>
    private bool _ignoreSizeChanged;
    private int _revealFromIndex;
    /// <summary>
    /// Height measurer without margins; a caller can inject one, otherwise GetArrangedTextHeight
    /// lays out the text.
    /// </summary>
    private readonly Func<TextDocument, double> _calculateTextHeight;
    private ITextScroller _textScroller;
    /// <summary>
    /// Set when edit mode is entered with the mask forced, which disables inline editing; cleared
    /// whenever edit mode ends.
    /// </summary>
    private bool _isMaskForced;
    private bool _isResolvingDisplayName;

    /// <summary>
    /// Raised with the old fill and the new fill before the old one is torn down.
    /// </summary>
    public event Action<IFill, IFill> FillChanged; 
    public event Action<HTMLFill, Vector2<double>> DrawWebFill;
    #endregion
        
    protected ClosedBezierPath(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory, Func<TextDocument, double> calculateTextHeight = null)
    {
        MediaFactory = mediaFactory;
        TextDocumentFactory = textDocumentFactory;
        // This must be assigned before Text is set below, because the Text setter measures the
        // text height through this delegate.
        _calculateTextHeight = calculateTextHeight ?? GetArrangedTextHeight;

        // ChildBuilds must exist before Text is set, because setting Text ends in
        // UpdateRevealRanges, which reads and edits this collection.
        ChildBuilds = new ChildBuildCollection(this);
        ChildBuilds.DataModified += () =>
        {
            OnDataModified();
            OnPropertyChanged(nameof(AllBuilds));
        };

        // Each assignment goes through its property setter, so the change callbacks attach this
        // element's handlers to every default component.
        Text = new TextDocument();
        Fill = new SolidColorFill();
        FillLink = new FillLink();
        TextLink = new TextLink();
        LineFillMask = new LineFillMask();
        TextScroller = new TextScroller();

        CanvasChildren = new ImmutableObservableCollection<ICanvasElement>(_canvasChildren);
        CustomChildren = new ImmutableObservableCollection<UIElement>(_customChildren);
            
        // Adds the custom canvas handle that belongs to text overflow.
        CustomHandlesCollection.Add(new TextOverflowHandleData(this));
    }

    #region IElement Implementation
    #region Properties

    public abstract string DefaultShapeName { get; }

    protected IMediaFactory MediaFactory { get; }
    protected ITextDocumentFactory TextDocumentFactory { get; }

    public override BezierPathType PathType => BezierPathType.Closed;
    /// <summary>
    /// The aspect-ratio lock is forced only when the fill is a media fill that forces it itself.
    /// </summary>
    public override bool IsAspectRatioLockForced => Fill is { Type: FillType.Media, IsAspectRatioLockForced: true };
    public virtual bool SupportsFill => true;
    /// <summary>
    /// No handles while editing. In AdjustContainerHeight scale mode the height follows the text, so only edge and
    /// corner handles are offered.
    /// </summary>
    public override HandleLocation SupportedCanvasHandles => IsEditModeActive ? 0 : _originalText?.Settings.ScaleMode == ScaleMode.AdjustContainerHeight ? HandleLocation.Edges | HandleLocation.Corners : base.SupportedCanvasHandles;

    public double MaxAutoSizeHeight
    {
        get => _maxAutoSizeHeight;
        // A new cap immediately re-runs AutoAdjustHeight, so an element in AdjustContainerHeight
        // mode is refitted under the new bound.
        set => SetValue(nameof(MaxAutoSizeHeight), ref _maxAutoSizeHeight, value, AutoAdjustHeight);
    }
        
    public bool IsTextOverflowing
    {
        // The stored flag is reported only when a display document exists and its scale mode is
        // not one that shrinks the text (Down, UpOrDown). OnTextDocumentSettingsChanged re-raises this on ScaleMode changes.
        get => _isTextOverflowing && DisplayText?.Settings.ScaleMode is not (null or ScaleMode.Down or ScaleMode.UpOrDown);
        // Only UpdateTextOverflow writes this, after each height calculation.
        private set => SetValue(nameof(IsTextOverflowing), ref _isTextOverflowing, value);
    }
        
    [MemberNotNull(nameof(_fillLink))]
    public FillLink FillLink
    {
        get => _fillLink;
        // Handlers are detached from the old link before they are attached to the new one, so a
        // link that is replaced stops invalidating this element.
        private set => SetValue(nameof(FillLink), ref _fillLink, value, (o, n) =>
        {
            if (o != null)
            {
                o.VisualInvalidated -= OnVisualInvalidated;
                o.LinkObjectUpdated -= OnFillLinkUpdated;
            }

            if (n != null)
            {
                n.VisualInvalidated += OnVisualInvalidated;
                n.LinkObjectUpdated += OnFillLinkUpdated;
            }
        });
    }

    [MemberNotNull(nameof(_fill))]
    public IFill Fill
    {
        get => _fill;
        set => SetValue(nameof(Fill), ref _fill, value, (o, n) =>
        {
            // Listeners see both fills before any teardown happens.
            FillChanged?.Invoke(o, n);
                
            if (o != null)
            {
                TeardownFill(o);
            }

            if (n != null)
            {
                // Passing the current Size as both old and new size brings the incoming fill up to
                // this element's size before it is wired in.
                n.OnSizeChanged(Size, Size);
                SetupFill(n);
            }

            OnVisualInvalidated();
            OnDataModified();
            OnPropertyChanged(nameof(DisplayName));
            // Canvas children come from the fill, so they are rebuilt for the new one.
            ReloadChildren();
            // The old and new fills are recorded so that undoing the change can restore the
            // previous fill object.
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementFill), this, nameof(Fill), o, n);
        });
    }

    protected override string DisplayName
    {
        get
        {
            // A nested read, for example through a chain of links that leads back to this element,
            // resolves without following links, so a cycle of links cannot recurse without end.
            if (_isResolvingDisplayName)
            {
                return GetDisplayName(followLinks: false);
            }

            _isResolvingDisplayName = true;
            try
            {
                return GetDisplayName(followLinks: true);
            }
            finally
            {
                _isResolvingDisplayName = false;
            }
        }
    }

    #region Text Properties
    [MemberNotNull(nameof(_textLink))]
    public TextLink TextLink
    {
        get => _textLink;
        private set => SetValue(nameof(TextLink), ref _textLink, value, (o, n) =>
        {
            if (o != null)
            {
                o.VisualInvalidated -= OnVisualInvalidated;
                o.LinkObjectUpdated -= OnTextLinkUpdated;
            }

            if (n != null)
            {
                n.VisualInvalidated += OnVisualInvalidated;
                n.LinkObjectUpdated += OnTextLinkUpdated;
                // The link shares this element's undo stack, so its edits are undone together with
                // the element.
                n.UndoStack = UndoStack;
            }
        });
    }
        
    /// <summary>
    /// Linked or transposed text takes precedence; the original document is shown only when no
    /// derived document exists.
    /// </summary>
    public TextDocument DisplayText => _linkedText ?? _originalText;
        
    [MemberNotNull(nameof(_originalText))]
    public TextDocument Text
    {
        get => _originalText;
        set => SetValue(nameof(Text), ref _originalText, value, (o, n) =>
        {
            if (o != null)
            {
                // Teardown also clears the old document's undo stack, so edits to a document that
                // has been detached no longer reach this element's history.
                TeardownDocument(o);
            }

            if (n != null)
            {
                SetupDocument(n);
                // OnTextDocumentChanged re-measures, updates overflow and rebuilds reveal ranges
                // for the incoming document before the notifications below.
                OnTextDocumentChanged(n);
            }
                
            OnPropertyChanged(nameof(DisplayText));
            OnPropertyChanged(nameof(DisplayName));
            AutoAdjustHeight();
            OnVisualInvalidated();
        });
    }
    #endregion

    public ChildBuildCollection ChildBuilds { get; }
    /// <summary>
    /// Order is BuildIn, child builds, BuildOut; nulls are dropped before the skip. With BuildIn
    /// set, three child builds, BuildOut set and RevealFromIndex 2, the result is the last two
    /// child builds and BuildOut. With BuildIn null, the same index skips two child builds.
    /// </summary>
    public override IEnumerable<IBuild> AllBuilds => ChildBuilds.Prepend<IBuild>(BuildIn).Append(BuildOut).NonNull().Skip(RevealFromIndex);

    public int RevealFromIndex
    {
        get => _revealFromIndex;
        // Direct assignments are reversible and commit an undo entry through
        // OnRevealFromIndexChanged.
        set => SetValue(nameof(RevealFromIndex), ref _revealFromIndex, value, (o, n) => OnRevealFromIndexChanged(o, n, isReversible: true));
    }

    /// <summary>
    /// With 5 child builds and RevealFromIndex 2 the count is 5 - 2 = 3. Only when RevealFromIndex
    /// is larger than the count plus one, for example 7, is nothing subtracted, giving 5.
    /// </summary>
    public override int RevealCount => ChildBuilds.Count - (RevealFromIndex - 1 > ChildBuilds.Count ? 0 : RevealFromIndex);
    /// <summary>
    /// Counts only non-empty ranges, the same ones UpdateRevealRanges turns into child builds.
    /// </summary>
    internal int RevealRangeCount => RevealType is not RevealType.None ? GetTextRevealRanges().Count(range => range != Range.Empty) : 0;

    public LineFillMask LineFillMask
    {
        get => _lineFillMask;
        [MemberNotNull(nameof(_lineFillMask))]
        private set => SetValue(nameof(LineFillMask), ref _lineFillMask, value, (o, n) =>
        {
            if (o is not null)
            {
                o.PropertyChanged -= OnLineFillMaskChanged;
            }

            if (n is not null)
            {
                // Any property change on the mask redraws the element and marks its data as
                // modified.
                n.PropertyChanged += OnLineFillMaskChanged;
                n.UndoStack = UndoStack;
            }
            
            OnVisualInvalidated();
        });
    }

    public FormattedTextBox EditTextbox
    {
        get => _editTextbox;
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

            // Edit mode follows the text box: setting a box turns it on and setting null turns it
            // off.
            IsEditModeActive = n != null;
        });
    }

    public override bool IsEditModeActive
    {
        get => _isEditModeActive;
        protected set => SetValue(nameof(IsEditModeActive), ref _isEditModeActive, value, (o, n) =>
        {
            // SupportedCanvasHandles depends on edit mode, so its binding is refreshed on every
            // change.
            OnPropertyChanged(nameof(SupportedCanvasHandles));
            OnVisualInvalidated();
            if (!n)
            {
                _isMaskForced = false;
            }
        });
    }

    [MemberNotNullWhen(true, nameof(EditTextbox))]
    public bool IsInlineEditActive => IsEditModeActive && ShouldEditInline && !_isMaskForced;

    public bool ShouldEditInline => Text?.Settings.Transform is TextTransform.None;
    public override bool MaskWhileEditing => !IsInlineEditActive;

    public override ImmutableObservableCollection<ICanvasElement> CanvasChildren { get; }
    public override ImmutableObservableCollection<UIElement> CustomChildren { get; }
    public override ChildVisibilityMode ChildVisibilityMode => ChildVisibilityMode.Always;
    /// <summary>
    /// Text can be edited unless an enabled text link actually has a linked object to supply the
    /// text.
    /// </summary>
    public override bool SupportsEditMode => TextLink?.IsEnabled is false || TextLink?.LinkedObject == null;

    [MemberNotNull(nameof(_textScroller))]
    public ITextScroller TextScroller
    {
        get => _textScroller;
        private set => SetValue(nameof(TextScroller), ref _textScroller, value, (o, n) =>
        {
            if (o != null)
            {
                o.DataModified -= OnDataModified;
                o.DataModified -= OnVisualInvalidated;
            }

            if (n != null)
            {
                // Scroller data changes both mark the element as modified and redraw it.
                n.DataModified += OnDataModified;
                n.DataModified += OnVisualInvalidated;
                n.UndoStack = UndoStack;
            }
        });
    }
    #endregion
        
    #region Methods
    public override bool RenderEquals([NotNullWhen(true)] SlideElementBase other)
    {
        // The null-conditional comparisons with == true make any null component on this side give
        // false. Text is compared by what is displayed, so linked text counts rather than the
        // original.
        return base.RenderEquals(other) &&
               other is ClosedBezierPath otherClosed &&
               _fill?.RenderEquals(otherClosed.Fill) == true &&
               _fillLink?.RenderEquals(otherClosed._fillLink) == true &&
               DisplayText?.Equals(otherClosed.DisplayText) == true &&
               _textLink?.RenderEquals(otherClosed._textLink) == true &&
               _textScroller?.RenderEquals(otherClosed._textScroller) == true &&
               _lineFillMask?.RenderEquals(otherClosed._lineFillMask) == true &&
               AllBuilds.ContentsMatchExactly(otherClosed.AllBuilds, (l, r) => l.RenderEquals(r));
    }
    public override int GetRenderHashCode()
    {
        // The hash uses a subset of the fields that RenderEquals compares, so elements that render
        // the same still hash the same.
        return RenderHashCodeHelper.GenerateHashCode([AllBuilds.ToArray()], [
            base.GetRenderHashCode(),
            _fill,
            _fillLink,
            DisplayText,
            _textLink,
            _lineFillMask
        ]);
    }

    private string GetDisplayName(bool followLinks)
    {
        // Priority: linked text name, own displayed text cut at its first line, linked fill name,
        // fill name, then DefaultShapeName. Empty strings fall through to the next option.
        if (followLinks is true &&
            TextLink?.LinkedObject?.DisplayText is { Length: > 0 } linkedTextDisplayText)
        {
            return linkedTextDisplayText;
        }
        if (DisplayText?.HasText is true)
        {
            var text = DisplayText.AllText;
            return text.TruncateAtNewLine(text.Length);
        }
        if (followLinks is true &&
            FillLink?.LinkedObject?.DisplayText is { Length: > 0 } linkedFillDisplayText)
        {
            return linkedFillDisplayText;
        }
        if (Fill?.DisplayName is not { Length: > 0 } fillDisplayName)
        {
            return DefaultShapeName;
        }
        return fillDisplayName;
    }

    protected override ObjectBinder<BezierPath, IElement> CreateGraphicsElementBinder(IUiScheduler uiScheduler, IProPresenterDOFactoryProvider factoryProvider, IElement right, IErrorReporter errorReporter, Action onPathTypeChanged)
    {
        var elementBinder = base.CreateGraphicsElementBinder(uiScheduler, factoryProvider, right, errorReporter, onPathTypeChanged);
        var entityFactory = factoryProvider.EntityFactory;
        // Each SerialDisposable holds the current mask or fill binder; assigning a new one
        // disposes the previous binder. Both are registered as child disposables at the end, so
        // disposing the element binder releases them.
        var maskBinding = new SerialDisposable();
        var fillBinding = new SerialDisposable();
        // Binds text, line mask and fill between this element and the entity element, with every
        // side effect scheduled on the UI scheduler.
        return elementBinder
            .Bind(
                leftToRightSelector: l => l is ClosedBezierPath path
                    ? path.WhenPropertyChanges(nameof(Text))
                        .Select(_ => Observable
                            .FromEvent<TextDocument>(handler => path.Text.DocumentChanged += handler, handler => path.Text.DocumentChanged -= handler)
                            .StartWith(path.Text))
                        .Switch()
                        .ToUnit()
                    : Observable.Empty<Unit>(),
                rightToLeftSelector: r => r.Text.WhenAnyValueChanges,
                sideEffectLeftToRight: (l, r) =>
                {
                    if (l is ClosedBezierPath path)
                    {
                        // Writes the local document into the existing entity text value rather
                        // than creating a new entity.
                        TextDocument.SerializeToEntity(entityFactory, path.Text, r.Text.Value);
                    }
                },
                sideEffectRightToLeft: (r, l) =>
                {
                    if (l is ClosedBezierPath path)
                    {
                        // Entity changes replace the whole local document, which runs the Text
                        // setter's teardown and setup.
                        path.Text = TextDocument.DeserializeEntity(factoryProvider.TextFillMediaFactory, r.Text.Value);
                    }
                },
                null,
                uiScheduler.Scheduler)
            .Bind(
                leftToRightSelector: l => l is ClosedBezierPath path
                    ? path.WhenPropertyChanges(nameof(LineFillMask)).ToUnit()
                    : Observable.Empty<Unit>(),
                rightToLeftSelector: r => r.Mask.WhenValueChanges,
                sideEffectLeftToRight: (l, r) =>
                {
                    if (l is not ClosedBezierPath path)
                    {
                        return;
                    }

                    // A local mask change builds a fresh entity mask, fills it from the local
                    // mask, and installs it on the entity; the previous mask binder is disposed by
                    // the SerialDisposable.
                    var mask = entityFactory.Create<ITextLineMask>();
                    var maskBinder = CreateGraphicsTextLineMaskBinder(path.LineFillMask, mask);
        
                    maskBinder.InitializeRightFromLeft();
                    maskBinding.Disposable = mask.RegisterLinkedDisposable(maskBinder);

                    r.Mask.Set(mask);
                },
                sideEffectRightToLeft: (r, l) =>
                {
                    if (l is not ClosedBezierPath path)
                    {
                        return;
                    }

                    if (r.Mask.Value is ITextLineMask mask)
                    {
                        var maskBinder = CreateGraphicsTextLineMaskBinder(path.LineFillMask, mask);

                        maskBinder.InitializeLeftFromRight();
                        maskBinding.Disposable = mask.RegisterLinkedDisposable(maskBinder);
                    }
                    else
                    {
                        // If the entity mask is not a text line mask, only the previous binder is
                        // disposed; the local LineFillMask keeps its values.
                        maskBinding.Disposable = null;
                    }
                },
                null,
                uiScheduler.Scheduler)
            .Bind<Unit, Unit>(
                leftToRightSelector: null,
                rightToLeftSelector: r => r.Fill.WhenValueChanges.ToUnit(),
                sideEffectLeftToRight: (l, r) =>
                {
                    if (l is not ClosedBezierPath path)
                    {
                        return;
                    }
                    
                    // A local-to-entity sync creates a new entity fill, binds it to this element's
                    // fill, and sets it on the entity.
                    var fill = entityFactory.Create<Pro.Entity.IGraphics.Types.IFill>();
                    var fillBinder = path.CreateFillBinder(uiScheduler, factoryProvider, fill);

                    fillBinder.InitializeRightFromLeft();
                    fillBinding.Disposable = fill.RegisterLinkedDisposable(fillBinder);

                    r.Fill.Set(fill);
                },
                sideEffectRightToLeft: (r, l) =>
                {
                    if (l is not ClosedBezierPath path)
                    {
                        return;
                    }
                    
                    // An entity fill change rebinds the local fill to the entity's fill value and
                    // replaces the previous fill binder.
                    var fillBinder = path.CreateFillBinder(uiScheduler, factoryProvider, r.Fill.Value);

                    fillBinder.InitializeLeftFromRight();
                    fillBinding.Disposable = r.Fill.Value.RegisterLinkedDisposable(fillBinder);
                })
            .RegisterChildDisposable(() => [
                maskBinding,
                fillBinding
            ]);
    }

    /// <summary>
    /// One binding per mask property. Entity-to-local setters pass isReversible false, so syncing
    /// from the entity does not push undo entries. Mask style is converted between the local and
    /// entity enums in each direction.
    /// </summary>
    private static ObjectBinder<LineFillMask, ITextLineMask> CreateGraphicsTextLineMaskBinder(LineFillMask left, ITextLineMask right)
    {
        var maskBinder = new ObjectBinder<LineFillMask, ITextLineMask>(left, right);

        maskBinder.Bind(
            leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.IsEnabled)),
            rightToLeftSelector: r => r.Value.Enabled.WhenValueChanges,
            sideEffectLeftToRight: (l, r) => r.Value.Enabled.Set(l.IsEnabled),
            sideEffectRightToLeft: (r, l) => l.SetIsEnabled(r.Value.Enabled.Value, isReversible: false))
        .Bind(
            leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.HeightOffset)),
            rightToLeftSelector: r => r.Value.HeightOffset.WhenValueChanges,
            sideEffectLeftToRight: (l, r) => r.Value.HeightOffset.Set(l.HeightOffset),
            sideEffectRightToLeft: (r, l) => l.SetHeightOffset(r.Value.HeightOffset.Value, isReversible: false))
        .Bind(
            leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.VerticalOffset)),
            rightToLeftSelector: r => r.Value.VerticalOffset.WhenValueChanges,
            sideEffectLeftToRight: (l, r) => r.Value.VerticalOffset.Set(l.VerticalOffset),
            sideEffectRightToLeft: (r, l) => l.SetVerticalOffset(r.Value.VerticalOffset.Value, isReversible: false))
        .Bind(
            leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.MaskStyle)),
            rightToLeftSelector: r => r.Value.MaskStyle.WhenValueChanges,
            sideEffectLeftToRight: (l, r) => r.Value.MaskStyle.Set(l.MaskStyle.ToEntityLineMaskStyle()),
            sideEffectRightToLeft: (r, l) => l.SetMaskStyle(r.Value.MaskStyle.Value.ToLineMaskStyle(), isReversible: false))
        .Bind(
            leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.WidthOffset)),
            rightToLeftSelector: r => r.Value.WidthOffset.WhenValueChanges,
            sideEffectLeftToRight: (l, r) => r.Value.WidthOffset.Set(l.WidthOffset),
            sideEffectRightToLeft: (r, l) => l.SetWidthOffset(r.Value.WidthOffset.Value, isReversible: false))
        .Bind(
            leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.HorizontalOffset)),
            rightToLeftSelector: r => r.Value.HorizontalOffset.WhenValueChanges,
            sideEffectLeftToRight: (l, r) => r.Value.HorizontalOffset.Set(l.HorizontalOffset),
            sideEffectRightToLeft: (r, l) => l.SetHorizontalOffset(r.Value.HorizontalOffset.Value, isReversible: false));

        return maskBinder;
    }

    private void OnTextDocumentAppearanceChanged(TextDocument document)
    {
        // Appearance-only changes redraw without re-measuring the text height.
        OnVisualInvalidated();
    }

    private void SetLinkedTextDocument(TextDocument linkedText)
    {
        // The reference check keeps the same document from being subscribed twice. This method
        // does not raise DisplayText; ChangeLinkedText does that.
        if (ReferenceEquals(_linkedText, linkedText))
        {
            return;
        }

        if (_linkedText is not null)
        {
            _linkedText.AppearanceChanged -= OnTextDocumentAppearanceChanged;
        }

        _linkedText = linkedText;
        
        if (_linkedText is not null)
        {
            _linkedText.AppearanceChanged += OnTextDocumentAppearanceChanged;
        }
    }

    protected virtual void OnTextDocumentChanged(TextDocument document)
    {
        // With the text link enabled, the linked document is rebuilt from the link with no link
        // data, so it picks up the edited formatting of the original.
        if (TextLink?.IsEnabled ?? false)
        {
            SetLinkedText(null);
        }

        // Height is measured once here and shared; AutoAdjustHeight already updates overflow, and
        // the second call repeats it with the same value.
        var textHeight = CalculateTextHeight();
        AutoAdjustHeight(textHeight);
        UpdateTextOverflow(textHeight);
        OnVisualInvalidated();
        OnDataModified();
        OnPropertyChanged(nameof(DisplayText));
        OnPropertyChanged(nameof(Text));
        OnPropertyChanged(nameof(DisplayName));
        // Paragraph or underline edits can change the reveal ranges, so child builds are rebuilt.
        UpdateRevealRanges();
    }

    private void OnTextDocumentSettingsChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only ScaleMode affects which handles are offered and whether overflow is reported.
        if (e.PropertyName == nameof(TextDocumentSettings.ScaleMode))
        {
            OnPropertyChanged(nameof(SupportedCanvasHandles));
            OnPropertyChanged(nameof(IsTextOverflowing));
        }
    }

    private void OnLineFillMaskChanged(object sender, PropertyChangedEventArgs e)
    {
        OnVisualInvalidated();
        OnDataModified();
    }

    protected virtual void ReloadChildren()
    {
        // Cleared even when no fill is set, so children of an earlier fill never remain.
        _canvasChildren.Clear();

        if (Fill != null)
        {
            _canvasChildren.AddRange(Fill.GetEditableChildren(this));
        }
    }

    protected override void OnSizeChanged(Vector2<double> oldValue, Vector2<double> newValue, bool applySideEffects = true)
    {
        // The fill is resized first, then the edit box, then the text is re-measured at the new
        // width, which is part of the height cache key.
        Fill?.OnSizeChanged(oldValue, newValue);
            
        if (_editTextbox is not null)
        {
            _editTextbox.Width = newValue.X;
            _editTextbox.Height = newValue.Y;
        }

        var textHeight = CalculateTextHeight();
        // If this call itself changes Size, the nested OnSizeChanged finds _ignoreSizeChanged set
        // and only refreshes overflow.
        AutoAdjustHeight(textHeight);
        UpdateTextOverflow(textHeight);

        if (Text is not null)
        {
            Text.Settings.LayoutWidth = newValue.X;
        }

        if (TextScroller is not null)
        {
            TextScroller.UpdateMaxSize(newValue, applySideEffects);
        }
    }

    protected override void OnResolveLinkedData(ILinkData linkData)
    {
        base.OnResolveLinkedData(linkData);

        // SetLinkedText already transposes chords, so the direct transposition runs only when the
        // text link is off.
        if (TextLink?.IsEnabled ?? false)
        {
            SetLinkedText(linkData);
        }
        else
        {
            TransposeText(linkData?.KeyInformation?.BaseKey, linkData?.KeyInformation?.TargetKey);
        }
        
        if (FillLink is not null && FillLink.IsEnabled && FillLink.LinkedObject is not null)
        {
            var fillSubstitute = FillLink.LinkedObject.GetFill(linkData);
            
            if (fillSubstitute is not null)
            {
                // A substitute fill replaces the current one through the Fill setter. When the
                // link yields none, the existing fill is disabled but kept.
                Fill = fillSubstitute;
            }
            else if (Fill is not null)
            {
                Fill.IsEnabled = false;
            }
        }
    }
    #endregion

    #region Copy Methods
    protected internal override void CopyProperties(SlideElementBase slideElement)
    {
        // The cast throws for any element that is not a ClosedBezierPath.
        var closedBezierPath = (ClosedBezierPath)slideElement;
            
        base.CopyProperties(closedBezierPath);
        closedBezierPath.MaxAutoSizeHeight = MaxAutoSizeHeight;
        closedBezierPath.Fill = _fill.Clone();
        // The height cache is copied so the clone can reuse this measurement when setting Text
        // below triggers a height calculation.
        closedBezierPath._currentTextHeight = _currentTextHeight;
        closedBezierPath._lastTextHeightCalculatedFor = _lastTextHeightCalculatedFor;
        closedBezierPath._lastFontTextHeightCalculatedFor = _lastFontTextHeightCalculatedFor;
        closedBezierPath._lastCharacterSizeTextHeightCalculatedFor = _lastCharacterSizeTextHeightCalculatedFor;
        closedBezierPath._lastWidthTextHeightCalculatedFor = _lastWidthTextHeightCalculatedFor;
        closedBezierPath.Text = _originalText.Clone();
        closedBezierPath.FillLink = (FillLink)FillLink.Clone();
        closedBezierPath.TextLink = (TextLink)TextLink.Clone();
            
        if (_linkedText is not null)
        {
            closedBezierPath.SetLinkedTextDocument(_linkedText.Clone());
            // The clone now displays its own linked copy, so its cached document is cleared; null
            // never equals DisplayText, which forces a fresh measurement.
            closedBezierPath._lastTextHeightCalculatedFor = null;
        }
            
        // Copies timing by position only for builds that exist on both sides; the clone's child
        // builds themselves come from its own reveal-range rebuild.
        for (var i = 0; i < ChildBuilds.Count; i++)
        {
            var child = ChildBuilds.ElementAtOrDefault(i);
            var childClone = closedBezierPath.ChildBuilds.ElementAtOrDefault(i);

            if (childClone is not null && child is not null)
            {
                childClone.Start = child.Start;
                childClone.Delay = child.Delay;
            }
        }
            
        closedBezierPath.LineFillMask = LineFillMask.Clone();
        closedBezierPath.TextScroller = TextScroller.Clone();
    }

    protected internal override void CopyBuildProperties(SlideElementBase slideElement)
    {
        var closedBezierPath = (ClosedBezierPath)slideElement;

        // The target's child builds are cleared before the base copy, then its reveal ranges are
        // rebuilt from the copied RevealFromIndex and reveal settings.
        closedBezierPath.ChildBuilds.Clear();

        base.CopyBuildProperties(slideElement);
        closedBezierPath.RevealFromIndex = RevealFromIndex;
        closedBezierPath.UpdateRevealRanges();
    }
    #endregion

    #region Edit Methods
    public override void OnEnterEditMode(Vector2<double> point, double zoomFactor, bool isMaskForced)
    {
        // Locked elements ignore the request entirely and stay out of edit mode.
        if (IsLocked)
        {
            return;
        }
        
        // Fill editing children are removed so they do not compete with text editing.
        _canvasChildren.Clear();
        _isMaskForced = isMaskForced;
        
        if (_isMaskForced is false && ShouldEditInline)
        {
            // The text box is created only once; re-entering edit mode reuses it and only adjusts
            // the caret for the zoom. Setting EditTextbox also turns edit mode on.
            if (EditTextbox is null)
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
        }
        else
        {
            // Masked editing has no text box, so edit mode is switched on directly.
            IsEditModeActive = true;
        }

        EditTextbox?.AdjustCaretWidth(zoomFactor);
    }

    public void EditChildren()
    {
        ReloadChildren();
    }

    /// <summary>
    /// Also runs when the text box requests exit. Edit mode is switched off, the box is dropped and
    /// unsubscribed, the pending undo action is finalized, and the box is removed from custom
    /// children.
    /// </summary>
    public override void OnDeselected()
    {
        IsEditModeActive = false;
        EditTextbox = null;
        UndoStack?.FinalizeNextAction();
        _customChildren.Clear();
    }
    #endregion

    #region Serialization Methods
    protected internal override SlideCustomElement Serialize()
    {
        var protoSlideCustomElement = base.Serialize();

        // Links are written only when enabled; the text link also carries the element's current
        // text transform.
        if (TextLink is not null && TextLink.IsEnabled)
        {
            var protoDataLink = TextLink.Serialize();

            protoSlideCustomElement.DataLinks.Add(protoDataLink);
            BackWriteTextTransformToLinks(protoDataLink);
        }
        if (FillLink is not null && FillLink.IsEnabled)
        {
            protoSlideCustomElement.DataLinks.Add(FillLink.Serialize());
        }
        protoSlideCustomElement.RevealFromIndex = (uint)RevealFromIndex;

        protoSlideCustomElement.ChildBuilds.AddRange(ChildBuilds.Select(b => b.Serialize()));
        return protoSlideCustomElement;
    }

    /// <summary>
    /// The transform is written into whichever of the two text payloads the link proto holds,
    /// alternate text or slide text.
    /// </summary>
    private void BackWriteTextTransformToLinks(SlideCustomElement.Types.DataLink protoTextLink)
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

    protected override RVProtoData.Graphics.Types.Fill SerializeFill()
    {
        return Fill?.Serialize();
    }

    protected override RVProtoData.Graphics.Types.Text SerializeText()
    {
        return Text.ToProtoText();
    }
    
    protected override RVProtoData.Graphics.Types.Text.Types.LineFillMask SerializeLineFillMask()
    {
        return LineFillMask?.Serialize();
    }

    protected override SlideCustomElement.Types.TextScroller SerializeTextScroller()
    {
        return TextScroller?.Serialize();
    }

    /// <summary>
    /// Existing builds with a matching index are updated in place; missing ones are added. Builds
    /// absent from the proto are left as they are.
    /// </summary>
    protected override void DeserializeChildBuilds(IEnumerable<SlideCustomElement.Types.ChildBuild> protoChildBuilds)
    {
        foreach (var protoChildBuild in protoChildBuilds)
        {
            var index = (int)protoChildBuild.Index;
            var childBuild = ChildBuilds.FirstOrDefault(b => b.Index == index) ?? ChildBuilds.Add(index);

            childBuild.Deserialize(protoChildBuild);
        }
    }

    protected override void DeserializeRevealFromIndex(uint index)
    {
        RevealFromIndex = (int)index;
    }

    protected internal override void DeserializeLinks(IEnumerable<SlideCustomElement.Types.DataLink> protoDataLinks, IEnumerable<SlideElementBase> otherElements)
    {
        base.DeserializeLinks(protoDataLinks, otherElements);
        
        // Only other closed paths can be sources for this element's text or fill links.
        var otherPathElements = otherElements.OfType<ClosedBezierPath>();

        if (TextLink is not null)
        {
            TextLink.LinkedObject = DataLinkFactory.GenerateLinkedTextObject(protoDataLinks, otherPathElements);
        }
        
        if (FillLink is not null)
        {
            FillLink.LinkedObject = DataLinkFactory.GenerateLinkedFillObject(protoDataLinks, otherPathElements);
        }

        // The transform from the links replaces the document's transform only when
        // TryGetTextTransform reports success.
        if (Text is not null &&
            DataLinkFactory.TryGetTextTransform(protoDataLinks, Text.Settings.Transform, out var textTransform))
        {
            Text.Settings.Transform = textTransform;
        }
    }
    
    protected override void DeserializeFill(RVProtoData.Graphics.Types.Fill fill)
    {
        // A null proto fill leaves the current fill in place.
        if (fill is not null)
        {
            Fill = FillGenerator.DeserializeFill(fill, MediaFactory);
        }
    }

    protected override void DeserializeText(RVProtoData.Graphics.Types.Text text, ApplicationData applicationData)
    {
        var textDocument = text == null ? null : TextDocumentFactory.Create(text, applicationData);

        // With no text, or when the factory returns null, the existing document is cleared in
        // place, keeping its subscriptions, instead of being replaced.
        if (textDocument is null)
        {
            Text?.Clear();
            return;
        }
            
        Text = textDocument;
    }
    
    protected override void DeserializeLineFillMask(RVProtoData.Graphics.Types.Text.Types.LineFillMask protoLineFillMask)
    {
        // Deserialized in place, so the existing subscriptions and undo stack stay attached.
        LineFillMask?.Deserialize(protoLineFillMask);
    }

    protected override void DeserializeTextScroller(SlideCustomElement.Types.TextScroller textScroller)
    {
        TextScroller?.Deserialize(textScroller);
    }
    #endregion

    #region EventHandler Methods
    private void SetupFill(IFill fill)
    {
        fill.UndoStack = UndoStack;
        fill.VisualInvalidated += OnVisualInvalidated;
        fill.DataModified += Fill_DataModified;

        if (fill is HTMLFill htmlFill)
        {
            htmlFill.DrawWebPage += HtmlFill_DrawWebPage;
            // An HTML fill is drawn once right away at the current size, without waiting for its
            // first DrawWebPage event.
            HtmlFill_DrawWebPage(htmlFill);
        }
    }

    private void TeardownFill(IFill fill)
    {
        fill.VisualInvalidated -= OnVisualInvalidated;
        fill.DataModified -= Fill_DataModified;
        
        if (fill is HTMLFill htmlFill)
        {
            htmlFill.DrawWebPage -= HtmlFill_DrawWebPage;
        }
    }

    private void SetupDocument(TextDocument document)
    {
        // SetupDocument and TeardownDocument must stay symmetric; a handler missing from teardown
        // would keep a replaced document driving this element.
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

    private void TeardownEditTextbox(FormattedTextBox textBox)
    {
        textBox.ExitRequested -= OnDeselected;
    }
    private void SetupEditTextbox(FormattedTextBox textBox)
    {
        textBox.ExitRequested += OnDeselected;
    }
    #endregion

    #region Helper Methods
    private void AutoAdjustHeight()
    {
        AutoAdjustHeight(CalculateTextHeight());
    }

    /// <summary>
    /// Overflow is refreshed even when the scale mode is not AdjustContainerHeight. Only AdjustContainerHeight mode resizes.
    /// </summary>
    private void AutoAdjustHeight(double textHeight)
    {
        UpdateTextOverflow(textHeight);

        // The guard returns early during a fit already in progress, and in every scale mode other
        // than AdjustContainerHeight, after overflow has been updated.
        if (_ignoreSizeChanged || DisplayText?.Settings.ScaleMode != ScaleMode.AdjustContainerHeight)
        {
            return;
        }

        _ignoreSizeChanged = true;

        try
        {
            // The using statement accepts a null result, so the fit still runs when no undo stack
            // is attached.
            using (UndoStack?.StartIgnoreFlowContext())
            {
                FitToText(textHeight);
            }
        }
        finally
        {
            _ignoreSizeChanged = false;
        }
    }

    /// <summary>
    /// Resize the element to wrap its text without changing its position.
    /// </summary>
    public void FitToText()
    {
        FitToText(CalculateTextHeight());
    }

    /// <summary>
    /// Measure whether the current text exceeds the element bounds without changing the element size or position.
    /// </summary>
    public bool MeasureTextOverflow()
    {
        UpdateTextOverflow(CalculateTextHeight(force: true));
        return IsTextOverflowing;
    }

    /// <summary>
    /// Resizes to the text height, capped by GetMaxAutoHeight, and moves the top edge so the
    /// alignment anchor stays put. With Size.Y 200, text 120 and Middle, delta is (200 - 120) * 0.5
    /// = 40: the top moves down 40 and the middle stays in place. Top keeps the top fixed. Bottom
    /// keeps the bottom fixed.
    /// </summary>
    private void FitToText(double textHeight)
    {
        textHeight = Math.Min(textHeight, GetMaxAutoHeight());
        
        // For Bottom alignment, the bottom anchor is the visible part only, capped at the distance
        // from the top to MaxAutoSizeHeight. An element that runs past that bound therefore
        // anchors at the bound, not at its own bottom.
        var boundsHeight = DisplayText?.Settings.Alignment == DocumentAlignment.Bottom
            ? Math.Min(Size.Y, Math.Abs(MaxAutoSizeHeight - Position.Y))
            : Size.Y;
        // The scalar is 0 for Top, 0.5 for Middle and 1 for Bottom. For Bottom, with Size.Y 200,
        // MaxAutoSizeHeight 1080, top 100 and text 120, boundsHeight is 200 and delta is 80.
        var delta = (boundsHeight - textHeight) * GetAutoPositionScalar();
            
        // The top is clamped at 0, so with top 10 and delta -30 the element starts at 0 rather
        // than -20.
        Position = new Vector2<double>(Position.X, Math.Max(0, Position.Y + delta));
        Size = new Vector2<double>(Size.X, textHeight);
    }

    private void UpdateTextOverflow(double textHeight)
    {
        // A document without text never overflows, whatever its height with margins.
        IsTextOverflowing = DisplayText?.HasText is true &&
            textHeight > Size.Y;
    }
    
    private double CalculateTextHeight(bool force = false)
    {
        // All four key values must match for a cache hit; force skips the check, as
        // MeasureTextOverflow does.
        if (!force &&
            DisplayText == _lastTextHeightCalculatedFor &&
            _lastFontTextHeightCalculatedFor == DisplayText.Attributes.RunSettings.Font &&
            _lastCharacterSizeTextHeightCalculatedFor == DisplayText.Attributes.RunSettings.CharacterSize &&
            _lastWidthTextHeightCalculatedFor == Size.X)
        {
            return _currentTextHeight;
        }

        // A clone is stored instead of the live document, so later in-place edits are compared
        // against the state that was last measured.
        _lastTextHeightCalculatedFor = DisplayText.Clone();
        _lastFontTextHeightCalculatedFor = DisplayText.Attributes.RunSettings.Font;
        _lastCharacterSizeTextHeightCalculatedFor = DisplayText.Attributes.RunSettings.CharacterSize;
        _lastWidthTextHeightCalculatedFor = Size.X;
        
        // Vertical margins are added to the measured text. For example, 100 of text with top and
        // bottom margins of 10 gives 120.
        var textHeight = _calculateTextHeight(DisplayText) + DisplayText.Settings.Margins.Top + DisplayText.Settings.Margins.Bottom;
        
        _currentTextHeight = textHeight;

        return _currentTextHeight;
    }
    
    private double GetAutoPositionScalar()
    {
        // Any alignment other than the three listed, including a null DisplayText, throws
        // NotSupportedException.
        return DisplayText?.Settings.Alignment switch
        {
            DocumentAlignment.Top => 0,
            DocumentAlignment.Middle => 0.5,
            DocumentAlignment.Bottom => 1,
            _ => throw new NotSupportedException()
        };
    }

    /// <summary>
    /// Largest height auto-sizing may reach for the current alignment, measured from the current
    /// position. Top: room below the top, for example 1080 - 100 = 980. Middle: growth is
    /// symmetric, so the limit is twice the smaller distance to an edge. With top 400, height 200
    /// and bound 1080, the centers are 500 and 540, so 1080 - 40 * 2 = 1000. Bottom: the bottom edge
    /// itself (top + height), for example 100 + 200 = 300, since growth goes upward.
    /// </summary>
    private double GetMaxAutoHeight()
    {
        var top = Position.Y;
        var height = Size.Y;

        double ElementCenter() => top + height / 2;
        double BoundsCenter() => MaxAutoSizeHeight / 2;

        double AdjustedBottom()
        {
            // If the bottom edge runs past the bound, only the part above the bound counts. With
            // top 900, height 300 and bound 1080, 1200 exceeds 1080, so 180 is used and the Bottom
            // limit is 900 + 180 = 1080.
            var isOffscreenBottom = top + height > MaxAutoSizeHeight;

            return isOffscreenBottom ? Math.Abs(MaxAutoSizeHeight - top) : height;
        }

        return DisplayText?.Settings.Alignment switch
        {
            DocumentAlignment.Top => MaxAutoSizeHeight - top,
            DocumentAlignment.Middle => MaxAutoSizeHeight - Math.Abs(ElementCenter() - BoundsCenter()) * 2,
            DocumentAlignment.Bottom => top + AdjustedBottom(),
            _ => throw new NotSupportedException()
        };
    }

    private double GetArrangedTextHeight(TextDocument document)
    {
        if (UnitTestDetector.IsInUnitTest)
        {
            // Under unit tests no layout is done and the measured height is 0, so only the margins
            // count.
            return 0;
        }

        if (!document.HasText)
        {
            // An empty document still measures one empty line in its run settings, so an empty
            // shape keeps a line's height.
            return ArrangedText.GetEmptyTextHeight(document.Attributes.RunSettings);
        }

        // Lays the text out at the element's absolute width with unbounded height, so the full
        // wrapped height is measured.
        return ArrangedText.CalculateHeight(SharedTypefaceLibrary.Library, document,
            new Vector2<double>(MathHelper.Abs(Size.X), double.PositiveInfinity));
    }

    private void Fill_DataModified(IFill fill)
    {
        OnDataModified();
        // Fill data can change the fill's name, which DisplayName falls back to.
        OnPropertyChanged(nameof(DisplayName));
    }
    private void OnFillLinkUpdated()
    {
        OnVisualInvalidated();
        OnDataModified();
    }
    private void OnTextLinkUpdated()
    {
        // An enabled link rebuilds the linked text; a disabled link drops any linked document, so
        // DisplayText falls back to the original.
        if (TextLink?.IsEnabled ?? false)
        {
            SetLinkedText(null);
        }
        else if (_linkedText is not null)
        {
            ChangeLinkedText(null);
        }

        OnVisualInvalidated();
        OnDataModified();
        OnPropertyChanged(nameof(Name));
    }

    private void ChangeLinkedText(TextDocument linkedText)
    {
        var cloned = _linkedText;
        
        SetLinkedTextDocument(linkedText);
        
        // DisplayText is raised only when the linked document reference actually changes.
        if (cloned != _linkedText)
        {
            OnPropertyChanged(nameof(DisplayText));
        }
    }
    
    private void SetLinkedText(ILinkData linkData)
    {
        var text = TextLink?.LinkedObject;
        
        if (text is not null)
        {
            // None and Additional start from an empty copy of the original, which keeps its
            // formatting, and insert the link's plain text. Additional then lets the link add
            // formatting of its own.
            switch (text.FormattingType)
            {
                case FormattingType.None:
                {
                    ChangeLinkedText(Text?.CloneAsEmpty());
                    _linkedText?.InsertTextAndParagraphs(0, text.GetText(linkData) ?? string.Empty, null);
                    break;
                }
                case FormattingType.Full:
                {
                    // Full formatting is used only with link data and an existing linked document,
                    // which serves as its template; otherwise it falls back to plain text like
                    // None.
                    var formattedTextDoc = linkData is not null && _linkedText is not null
                        ? text.GetFormattedText(linkData, _linkedText)
                        : null;

                    if (formattedTextDoc is not null)
                    {
                        ChangeLinkedText(formattedTextDoc);
                    }
                    else
                    {
                        ChangeLinkedText(Text?.CloneAsEmpty());
                        _linkedText?.InsertTextAndParagraphs(0, text.GetText(linkData) ?? string.Empty, null);
                    }

                    break;
                }
                case FormattingType.Additional:
                {
                    ChangeLinkedText(Text?.CloneAsEmpty());
                    _linkedText?.InsertTextAndParagraphs(0, text.GetText(linkData) ?? string.Empty, null);
                    text.FormatText(linkData, _linkedText);
                        
                    break;
                }
            }
        }
        else
        {
            // Without a linked object the derived document is dropped and the original is
            // displayed.
            ChangeLinkedText(null);
        }

        TransposeText(linkData?.KeyInformation?.BaseKey, linkData?.KeyInformation?.TargetKey);
        // The new content can change height, so the element is refitted and overflow is updated.
        AutoAdjustHeight();
    }

    private void TransposeText(Key baseKey, Key targetKey)
    {
        // Only ChordPro documents are transposed. When there is no linked document or the link is
        // off, a fresh copy of the original is made first, so transposition never edits the
        // original and repeated calls do not stack transpositions.
        if (DisplayText?.Settings.ChordPro.Enabled == true)
        {
            if (_linkedText is null || !(TextLink?.IsEnabled ?? false))
            {
                SetLinkedTextDocument(Text?.Clone());
            }

            var text = DisplayText;
            
            text.IterateAllRuns((range, run) =>
            {
                var annotation = run.Settings.ChordAnnotation;

                if (annotation.NullableIsNullOrWhiteSpace())
                {
                    return;
                }

                ChordTranspositionProvider.ChordTranspose(
                    baseKey ?? Key.Default,
                    targetKey ?? Key.Default,
                    text.Settings.ChordPro.Notation,
                    annotation,
                    out var transposed,
                    out var superscriptRanges);

                run.Settings.ChordAnnotation = transposed;
                // Superscript positions from the transposer are converted into text Range values
                // for the run.
                run.Settings.ChordSuperscriptRanges = superscriptRanges.Select(r => new Range(r.StartIndex, r.EndIndex)).ToArray();
            });
        }
    }

    protected override void OnUndoStackChanged(UndoStack undoStack)
    {
        // Pushes the new stack to every owned component that is not null, so their edits land in
        // the same history as the element.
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

        if (Text is not null)
        {
            Text.UndoStack = undoStack;
        }

        if (FillLink is not null)
        {
            FillLink.UndoStack = undoStack;
        }

        if (TextLink is not null)
        {
            TextLink.UndoStack = undoStack;
        }

        if (TextScroller is not null)
        {
            TextScroller.UndoStack = undoStack;
        }
        
        if (LineFillMask is not null)
        {
            LineFillMask.UndoStack = undoStack;
        }
    }

    private void HtmlFill_DrawWebPage(HTMLFill htmlFill)
    {
        // The current element size travels with the request, so the page is drawn at the shape's
        // size.
        DrawWebFill?.Invoke(htmlFill, Size);
    }

    private void UpdateRevealRanges()
    {
        // With no reveal type all child builds are removed, so AllBuilds holds only BuildIn and
        // BuildOut.
        if (RevealType is RevealType.None)
        {
            ChildBuilds.Clear();
            return;
        }
        
        var textRanges = GetTextRevealRanges().ToArray();
        var newChildBuilds = new List<ChildBuild>();
        var index = 0;
        
        foreach (var range in textRanges.Where(r => r != Range.Empty))
        {
            // Builds are reused by position, keeping their timing. If 4 ranges shrink to 2, builds
            // 0 and 1 are updated and builds 2 and 3 are removed below.
            var childBuild = ChildBuilds.FirstOrDefault(b => b.Index == index) ?? ChildBuilds.Add(index);
            
            childBuild.Range = range;
            newChildBuilds.Add(childBuild);
            index++;
        }

        ChildBuilds.Remove(ChildBuilds.Except(newChildBuilds).ToArray());
        OnPropertyChanged(nameof(RevealCount));
    }

    private IEnumerable<Range> GetTextRevealRanges()
    {
        // Without a build-in there is nothing to reveal from, so no ranges are produced.
        if (BuildIn is null)
        {
            return [];
        }
        
        var revealRanges = new List<Range>();
        // Ranges always come from the original document, never from linked or transposed text.
        var document = _originalText;
        
        if (RevealType is RevealType.Bullet)
        {
            var seenFirstBullet = false;

            document?.IterateAllParagraphs((range, paragraph) =>
            {
                if (string.IsNullOrWhiteSpace(paragraph.AllText))
                {
                    return;
                }
                
                // Blank paragraphs are ignored and the first non-blank one is skipped, so it
                // appears with the build-in; each later paragraph gets its own range.
                if (seenFirstBullet)
                {
                    revealRanges.Add(range);
                }
                
                seenFirstBullet = true;
            });
        }
        else if (RevealType is RevealType.Underline)
        {
            document?.IterateAllRuns((range, run) =>
            {
                if (run.Settings.Underline)
                {
                    revealRanges.Add(range);
                }
            });

            //reduce ranges to make reveal smoother
            for (var i = 1; i < revealRanges.Count;)
            {
                // Touching ranges are merged: [0,5), [5,9) and [12,15) become [0,9) and [12,15).
                // The index advances only when no merge happened, so chains of three or more also
                // collapse.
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
    #endregion

    #region Reveal Methods
    protected override void OnBuildInChanged(Build o, Build n, bool isReversible)
    {
        base.OnBuildInChanged(o, n, isReversible);

        // A new build-in restarts the reveal from the first build.
        RevealFromIndex = 0;
    }

    private void OnRevealFromIndexChanged(int o, int n, bool isReversible)
    {
        if (isReversible)
        {
            // Only reversible changes are recorded in the undo stack; the property notifications
            // and data modification always follow.
            UndoStack?.Commit(UndoActionTypes.ElementRevealFromIndex.ToAction(), this, nameof(RevealFromIndex), o, n);
        }

        OnPropertyChanged(nameof(RevealCount));
        OnPropertyChanged(nameof(AllBuilds));
        OnDataModified();
    }

    protected override void OnRevealTypeChanged(RevealType o, RevealType n, bool isReversible)
    {
        base.OnRevealTypeChanged(o, n, isReversible);

        // Turning reveals off also resets the start index, because no child builds remain.
        if (n is RevealType.None)
        {
            RevealFromIndex = 0;
        }
    }

    protected override void OnRevealTypeApplied(RevealType o, RevealType n)
    {
        base.OnRevealTypeApplied(o, n);
        
        // Child builds are rebuilt only when the reveal type is applied, not on each reveal type
        // change.
        UpdateRevealRanges();
    }
    #endregion
    #endregion
}
