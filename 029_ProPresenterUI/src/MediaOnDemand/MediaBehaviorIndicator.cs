/*
 * A WPF control that shows whether the media behind a bound target still needs downloading or is
 * downloading. It turns TargetSource (or TargetId and TargetName) into a list of
 * MediaBehaviorTarget values. It then asks the effective IMediaBehaviorMock for each target's
 * state, combines the states and draws one of several styles. Every dependency property shares
 * OnInputChanged, so any input change re-measures and refreshes. The mock's Changed event also
 * refreshes, marshalled to the UI thread; the handler is attached on Loaded and removed on
 * Unloaded. Row and AudioIcon fix the control to a square of Size, while the circle styles size
 * their parts during arrange from the arranged width.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI.Controls;
using Pro.UI.Themes;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.MediaOnDemand;
using Colors = System.Windows.Media.Colors;

namespace ProPresenter.UI.MediaOnDemand;

/// <summary>
/// Indicator for the download state of the media behind a target.
/// The shape is `IndicatorStyle`; callers suppress or select the style.
/// </summary>
public sealed class MediaBehaviorIndicator : Control
{
  /// <summary>
  /// These static brushes are frozen and shared by every instance; frozen brushes cannot be
  /// modified and may be used from any thread.
  /// </summary>
  private static readonly Brush DimBrush = Freeze(
    new SolidColorBrush(Color.FromArgb(0xB0, 0x1F, 0x1F, 0x1F)));
  private static readonly Brush DiscBrush = Freeze(
    new SolidColorBrush(Color.FromArgb(0x26, 0x00, 0x00, 0x00)));
  private static readonly Brush MarkBrush = Freeze(
    new SolidColorBrush(Color.FromArgb(0xD9, 0xFF, 0xFF, 0xFF)));

  /// <summary>
  /// All the registrations below use OnInputChanged, so setting any of them re-resolves targets and
  /// redraws.
  /// </summary>
  public static readonly DependencyProperty MockProperty =
    DependencyProperty.Register(nameof(Mock), typeof(IMediaBehaviorMock), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(null, OnInputChanged));

  public static readonly DependencyProperty TargetKindProperty =
    DependencyProperty.Register(nameof(TargetKind), typeof(MediaBehaviorTargetKind),
      typeof(MediaBehaviorIndicator),
      new PropertyMetadata(MediaBehaviorTargetKind.Playlist, OnInputChanged));

  public static readonly DependencyProperty TargetIdProperty =
    DependencyProperty.Register(nameof(TargetId), typeof(object), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(null, OnInputChanged));

  public static readonly DependencyProperty TargetNameProperty =
    DependencyProperty.Register(nameof(TargetName), typeof(string), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(string.Empty, OnInputChanged));

  public static readonly DependencyProperty TargetSourceProperty =
    DependencyProperty.Register(nameof(TargetSource), typeof(object), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(null, OnInputChanged));

  public static readonly DependencyProperty IndicatorStyleProperty =
    DependencyProperty.Register(nameof(IndicatorStyle), typeof(MediaBehaviorIndicatorStyle),
      typeof(MediaBehaviorIndicator),
      new PropertyMetadata(MediaBehaviorIndicatorStyle.Row, OnInputChanged));

  public static readonly DependencyProperty SizeProperty =
    DependencyProperty.Register(nameof(Size), typeof(double), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(12.0, OnInputChanged));

  public static readonly DependencyProperty MaxDiameterProperty =
    DependencyProperty.Register(nameof(MaxDiameter), typeof(double), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(72.0, OnInputChanged));

  /// <summary>
  /// This is the fraction of the arranged width used as the circle diameter; ApplyCircleSize clamps
  /// the result between 8 and MaxDiameter.
  /// </summary>
  public static readonly DependencyProperty RelativeWidthProperty =
    DependencyProperty.Register(nameof(RelativeWidth), typeof(double), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(0.306, OnInputChanged));

  public static readonly DependencyProperty IsSuppressedProperty =
    DependencyProperty.Register(nameof(IsSuppressed), typeof(bool), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(false, OnInputChanged));

  public static readonly DependencyProperty SlidesOnlyProperty =
    DependencyProperty.Register(nameof(SlidesOnly), typeof(bool), typeof(MediaBehaviorIndicator),
      new PropertyMetadata(false, OnInputChanged));

  private readonly Grid _root;
  private readonly Rectangle _dim;
  private readonly Grid _stack;
  private readonly Ellipse _disc;
  private readonly Ellipse _ring;
  private readonly ImageMask _glyph;
  private readonly TextBlock _arrow;
  private readonly TextBlock _title;
  /// <summary>
  /// Holds the exact instance whose Changed event is hooked, so Unsubscribe detaches from that
  /// instance even after Mock has changed.
  /// </summary>
  private IMediaBehaviorMock _subscribed;
  /// <summary>
  /// Refresh sets this flag and ApplyCircleSize reads it. The title appears only when the flag is
  /// set and the diameter is at least 40.
  /// </summary>
  private bool _titleRequested;

  public MediaBehaviorIndicator()
  {
    // In a Grid, later children draw on top: the dim layer sits under the stack, which sits under
    // the title. Inside the stack, the disc sits under the ring, the ring under the glyph and the
    // glyph under the arrow.
    _root = new Grid();
    _dim = new Rectangle { Fill = DimBrush, IsHitTestVisible = false };
    _stack = new Grid { HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center, IsHitTestVisible = false };
    _disc = new Ellipse
    {
      Fill = DiscBrush,
      Effect = new System.Windows.Media.Effects.DropShadowEffect
      {
        BlurRadius = 3,
        ShadowDepth = 1,
        Direction = 270,
        Color = Colors.Black,
        Opacity = 0.5
      }
    };
    // SetRingAnimation casts RenderTransform to RotateTransform and animates its angle. Replacing
    // this transform with another type would break that cast. The origin of 0.5, 0.5 makes the
    // ring spin about its centre.
    _ring = new Ellipse
    {
      StrokeDashArray = new DoubleCollection { 1.2, 1.6 },
      StrokeThickness = 2,
      Stroke = MarkBrush,
      RenderTransformOrigin = new Point(0.5, 0.5),
      RenderTransform = new RotateTransform()
    };
    _glyph = new ImageMask
    {
      HorizontalAlignment = HorizontalAlignment.Center,
      VerticalAlignment = VerticalAlignment.Center,
      Fill = MarkBrush
    };
    _arrow = new TextBlock
    {
      FontFamily = new FontFamily("Segoe MDL2 Assets"),
      Text = "\uE74B",
      Foreground = MarkBrush,
      HorizontalAlignment = HorizontalAlignment.Center,
      VerticalAlignment = VerticalAlignment.Center
    };
    _title = new TextBlock
    {
      Foreground = MarkBrush,
      HorizontalAlignment = HorizontalAlignment.Center,
      TextAlignment = TextAlignment.Center,
      TextWrapping = TextWrapping.Wrap
    };
    Focusable = false;
    IsTabStop = false;
    _stack.Children.Add(_disc);
    _stack.Children.Add(_ring);
    _stack.Children.Add(_glyph);
    _stack.Children.Add(_arrow);
    _root.Children.Add(_dim);
    _root.Children.Add(_stack);
    _root.Children.Add(_title);
    // Together with the VisualChildrenCount and GetVisualChild overrides, this makes _root the
    // control's single visual child; no template is involved.
    AddVisualChild(_root);
    // Subscription is tied to the visual tree lifetime. Unloaded removes the handler, so the mock
    // stops referencing this control.
    Loaded += (_, _) => { Subscribe(); Refresh(); };
    Unloaded += (_, _) => Unsubscribe();
    // The control stays collapsed until Refresh finds something worth showing.
    Visibility = Visibility.Collapsed;
  }

  public IMediaBehaviorMock Mock
  {
    get => (IMediaBehaviorMock)GetValue(MockProperty);
    set => SetValue(MockProperty, value);
  }

  public MediaBehaviorTargetKind TargetKind
  {
    get => (MediaBehaviorTargetKind)GetValue(TargetKindProperty);
    set => SetValue(TargetKindProperty, value);
  }

  public object TargetId
  {
    get => GetValue(TargetIdProperty);
    set => SetValue(TargetIdProperty, value);
  }

  public string TargetName
  {
    get => (string)GetValue(TargetNameProperty);
    set => SetValue(TargetNameProperty, value);
  }

  public object TargetSource
  {
    get => GetValue(TargetSourceProperty);
    set => SetValue(TargetSourceProperty, value);
  }

  public MediaBehaviorIndicatorStyle IndicatorStyle
  {
    get => (MediaBehaviorIndicatorStyle)GetValue(IndicatorStyleProperty);
    set => SetValue(IndicatorStyleProperty, value);
  }

  public double Size
  {
    get => (double)GetValue(SizeProperty);
    set => SetValue(SizeProperty, value);
  }

  public double MaxDiameter
  {
    get => (double)GetValue(MaxDiameterProperty);
    set => SetValue(MaxDiameterProperty, value);
  }

  public double RelativeWidth
  {
    get => (double)GetValue(RelativeWidthProperty);
    set => SetValue(RelativeWidthProperty, value);
  }

  public bool SlidesOnly
  {
    get => (bool)GetValue(SlidesOnlyProperty);
    set => SetValue(SlidesOnlyProperty, value);
  }

  public bool IsSuppressed
  {
    get => (bool)GetValue(IsSuppressedProperty);
    set => SetValue(IsSuppressedProperty, value);
  }

  protected override int VisualChildrenCount => 1;

  /// <summary>
  /// When Mock is null, the shared MediaBehaviorServices.Mock is used instead.
  /// </summary>
  private IMediaBehaviorMock EffectiveMock => Mock ?? MediaBehaviorServices.Mock;

  /// <summary>
  /// A Circle style on an ArrangedCue becomes SlideCircle, which adds the dim overlay and the
  /// title.
  /// </summary>
  private MediaBehaviorIndicatorStyle EffectiveStyle =>
    IndicatorStyle == MediaBehaviorIndicatorStyle.Circle && TargetSource is ArrangedCue
      ? MediaBehaviorIndicatorStyle.SlideCircle
      : IndicatorStyle;

  private bool IsCircle => EffectiveStyle is MediaBehaviorIndicatorStyle.Circle
    or MediaBehaviorIndicatorStyle.SlideCircle;

  protected override Visual GetVisualChild(int index) => _root;

  protected override Size MeasureOverride(Size constraint)
  {
    if (IsCircle)
    {
      // An infinite constraint, as inside a StackPanel, cannot be returned as a desired size, so
      // MaxDiameter takes its place. For example, a width of 200 with infinite height yields (200,
      // 72).
      var width = double.IsInfinity(constraint.Width) ? MaxDiameter : constraint.Width;
      var height = double.IsInfinity(constraint.Height) ? MaxDiameter : constraint.Height;
      _root.Measure(new Size(width, height));
      return new Size(width, height);
    }

    _root.Measure(constraint);
    return _root.DesiredSize;
  }

  protected override Size ArrangeOverride(Size arrangeBounds)
  {
    // Part sizes are set before _root is arranged so that the new widths and margins take effect
    // in this same pass.
    if (IsCircle)
      ApplyCircleSize(arrangeBounds);
    _root.Arrange(new Rect(arrangeBounds));
    return arrangeBounds;
  }

  private static Brush Freeze(Brush brush)
  {
    brush.Freeze();
    return brush;
  }

  private static void OnInputChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
    var indicator = (MediaBehaviorIndicator)d;
    if (e.Property == MockProperty)
    {
      // The old handler is removed first. The new one is attached only when loaded, because
      // otherwise the Loaded handler attaches it. Setting Mock to null re-subscribes to the shared
      // fallback mock.
      indicator.Unsubscribe();
      if (indicator.IsLoaded) indicator.Subscribe();
    }
    indicator.InvalidateMeasure();
    indicator.Refresh();
  }

  /// <summary>
  /// Keeps only MediaAction entries whose media supports media behavior. Each one becomes a
  /// MediaAction-kind target carrying the action's ID and Name. Evaluation is deferred until the
  /// caller enumerates.
  /// </summary>
  private static IEnumerable<MediaBehaviorTarget> MediaActionTargets(IEnumerable<ActionBase> actions) =>
    actions.OfType<MediaAction>().Where(action => MediaBehaviorIdentity.SupportsMediaBehavior(action.Media))
      .Select(action => new MediaBehaviorTarget(
        MediaBehaviorTargetKind.MediaAction, action.ID, action.Name));

  /// <summary>
  /// The least-ready state wins. [Downloaded, Downloading] gives Downloading, and [Downloading,
  /// NotDownloaded] gives NotDownloaded. Any other state, or an empty list, gives Downloaded;
  /// Refresh never passes an empty list.
  /// </summary>
  private static MediaBehaviorDownloadState Combine(
    IMediaBehaviorMock mock, IReadOnlyList<MediaBehaviorTarget> targets)
  {
    var states = targets.Select(target => mock.DownloadStateOf(target, "active")).ToList();
    if (states.Contains(MediaBehaviorDownloadState.NotDownloaded))
      return MediaBehaviorDownloadState.NotDownloaded;
    return states.Contains(MediaBehaviorDownloadState.Downloading)
      ? MediaBehaviorDownloadState.Downloading
      : MediaBehaviorDownloadState.Downloaded;
  }

  /// <summary>
  /// Copies each target with a with-expression that sets Parents. parents may be null when no
  /// owning presentation is found.
  /// </summary>
  private static IReadOnlyList<MediaBehaviorTarget> WithParents(
    IReadOnlyList<MediaBehaviorTarget> parents, IEnumerable<MediaBehaviorTarget> targets) =>
    [
      .. targets.Select(target => target with { Parents = parents })
    ];

  private IReadOnlyList<MediaBehaviorTarget> ResolveTargets()
  {
    // With SlidesOnly set, every source other than an ArrangedCue yields no targets, which hides
    // the indicator.
    if (SlidesOnly && TargetSource is not ArrangedCue)
      return [];
    // Switch arms are tried in order and the first match wins. A media cue whose media is
    // unsupported falls through to the later generic identity arm. A null TargetSource with
    // TargetId 42 yields one target of TargetKind with id "42" and TargetName. An empty id string
    // yields nothing.
    return TargetSource switch
    {
      IDocumentCueVM { Descriptor: { } descriptor } => [new MediaBehaviorTarget(
        MediaBehaviorTargetKind.Presentation, descriptor.ID, descriptor.Name)],
      IMediaCueThumbnailVM { MediaCue: { } mediaCue } when
          MediaBehaviorIdentity.SupportsMediaBehavior(mediaCue) =>
        [new MediaBehaviorTarget(MediaBehaviorTargetKind.MediaItem, mediaCue.ID, mediaCue.Name)],
      IProPresenterCueVM { Cue: MediaCue mediaCue } when
          MediaBehaviorIdentity.SupportsMediaBehavior(mediaCue) =>
        [new MediaBehaviorTarget(
          MediaBehaviorTargetKind.PlaylistMediaItem, mediaCue.ID, mediaCue.Name)],
      MediaCue mediaCue when MediaBehaviorIdentity.SupportsMediaBehavior(mediaCue) =>
        [new MediaBehaviorTarget(MediaBehaviorTargetKind.MediaItem, mediaCue.ID, mediaCue.Name)],
      TemplateSlide { } slide => [new MediaBehaviorTarget(
        MediaBehaviorTargetKind.ThemeSlide, slide.ID, slide.Name)],
      IMacroItemVM { Macro: { } macro } =>
      [
        .. MediaActionTargets(macro.Actions.Cast<ActionBase>())
      ],
      Macro action =>
      [
        .. MediaActionTargets(action.Actions.Cast<ActionBase>())
      ],
      ArrangedCue arrangedCue => WithParents(
        OwnerPresentation() is { } presentation ? new[] { presentation } : null,
        MediaActionTargets(((Cue)arrangedCue.Source).Actions.Cast<ActionBase>())),
      Theme theme => [new MediaBehaviorTarget(
        MediaBehaviorTargetKind.Theme, theme.ID, theme.Name)],
      not null when MediaBehaviorIdentity.Of(TargetSource) is { } identity => [new MediaBehaviorTarget(
        TargetKind, identity.ID, identity.Name)],
      null when TargetId?.ToString() is { Length: > 0 } id => [new MediaBehaviorTarget(
        TargetKind, id, TargetName)],
      _ => []
    };
  }

  private MediaBehaviorTarget? OwnerPresentation()
  {
    // Walks up from this control itself, using the visual parent or, when there is none, the
    // logical parent. The walk stops at the first element whose DataContext is a document cue with
    // a descriptor.
    for (DependencyObject current = this; current is not null;
      current = VisualTreeHelper.GetParent(current) ?? LogicalTreeHelper.GetParent(current))
    {
      if (current is FrameworkElement element &&
        element.DataContext is IDocumentCueVM { Descriptor: { } descriptor })
        return new MediaBehaviorTarget(
          MediaBehaviorTargetKind.Presentation, descriptor.ID, descriptor.Name);
    }

    return null;
  }

  private void Subscribe()
  {
    var mock = EffectiveMock;
    // Re-subscribing to the same mock does nothing, and a different mock first unhooks the
    // previous one. As a result, at most one handler is attached at any time.
    if (mock is null || ReferenceEquals(_subscribed, mock)) return;
    Unsubscribe();
    _subscribed = mock;
    mock.Changed += OnMockChanged;
  }

  private void Unsubscribe()
  {
    if (_subscribed is null) return;
    _subscribed.Changed -= OnMockChanged;
    _subscribed = null;
  }

  private void OnMockChanged(object sender, EventArgs e)
  {
    // Changed may be raised off the UI thread. BeginInvoke queues Refresh asynchronously there
    // instead of touching visuals from the wrong thread.
    if (Dispatcher.CheckAccess()) Refresh();
    else Dispatcher.BeginInvoke((Action)Refresh);
  }

  private void Refresh()
  {
    var targets = ResolveTargets();
    // Targets are resolved before this check even when suppressed. Every hidden case also stops
    // the ring animation.
    if (IsSuppressed || EffectiveMock is not { } mock || !mock.IsAvailable || targets.Count == 0)
    {
      Visibility = Visibility.Collapsed;
      SetRingAnimation(false);
      return;
    }

    var state = Combine(mock, targets);
    // A Downloaded state collapses the control, but the parts below are still updated.
    var shown = state is MediaBehaviorDownloadState.NotDownloaded
    or MediaBehaviorDownloadState.Downloading;
    Visibility = shown ? Visibility.Visible : Visibility.Collapsed;

    // The resource is looked up only while the source is still null. A failed lookup leaves it
    // null and is retried on the next refresh.
    _glyph.ImageSource ??= Application.Current?.TryFindResource(Icons.SyncAvailableCloudWorkspace) as ImageSource;
    // The glyph shows only for NotDownloaded and the ring only for Downloading, so at most one of
    // them is visible.
    _glyph.Visibility = state == MediaBehaviorDownloadState.NotDownloaded
      ? Visibility.Visible : Visibility.Collapsed;
    _ring.Visibility = state == MediaBehaviorDownloadState.Downloading
      ? Visibility.Visible : Visibility.Collapsed;
    SetRingAnimation(state == MediaBehaviorDownloadState.Downloading);

    switch (EffectiveStyle)
    {
      // Row is a fixed square of Size tinted by Foreground. It stays hit-testable so its
      // state-specific tooltip can appear.
      case MediaBehaviorIndicatorStyle.Row:
        ApplyMark(rowTint: true, Size);
        IsHitTestVisible = true;
        ToolTip = LocalizedStrings.Get(state == MediaBehaviorDownloadState.Downloading
          ? "MEDIA_BEHAVIOR_ROW_DOWNLOADING_tooltip"
          : "MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip");
        break;
      case MediaBehaviorIndicatorStyle.AudioIcon:
        ApplyMark(rowTint: false, Size);
        IsHitTestVisible = false;
        ToolTip = null;
        break;
      // This branch covers Circle and SlideCircle. It clears the Width and Height that ApplyMark
      // may have set, so layout decides the size again. It also invalidates arrange so
      // ApplyCircleSize reruns with the new _titleRequested.
      default:
        IsHitTestVisible = false;
        ClearValue(WidthProperty);
        ClearValue(HeightProperty);
        _dim.Visibility = EffectiveStyle == MediaBehaviorIndicatorStyle.SlideCircle
          ? Visibility.Visible : Visibility.Collapsed;
        _disc.Visibility = Visibility.Visible;
        _arrow.Visibility = state == MediaBehaviorDownloadState.Downloading
          ? Visibility.Visible : Visibility.Collapsed;
        _titleRequested = EffectiveStyle == MediaBehaviorIndicatorStyle.SlideCircle
          && state == MediaBehaviorDownloadState.NotDownloaded;
        _title.Visibility = _titleRequested ? Visibility.Visible : Visibility.Collapsed;
        // The text is set even when the title is collapsed.
        _title.Text = LocalizedStrings.Get("MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title");
        ToolTip = null;
        InvalidateArrange();
        break;
    }
  }

  /// <summary>
  /// Collapses the circle-only parts and resets the stack transform and ring margin that
  /// ApplyCircleSize may have set. This keeps a switch from a circle style to a mark style from
  /// leaving offsets behind. With rowTint, the tint is Foreground when it is a Brush; otherwise it
  /// is MarkBrush.
  /// </summary>
  private void ApplyMark(bool rowTint, double mark)
  {
    Width = mark;
    Height = mark;
    _dim.Visibility = Visibility.Collapsed;
    _disc.Visibility = Visibility.Collapsed;
    _arrow.Visibility = Visibility.Collapsed;
    _title.Visibility = Visibility.Collapsed;
    var tintBrush = rowTint && GetValue(Control.ForegroundProperty) is Brush rowTintBrush
      ? rowTintBrush
      : MarkBrush;
    _glyph.Fill = tintBrush;
    _ring.Stroke = tintBrush;
    _glyph.Width = mark;
    _glyph.Height = mark;
    _stack.Width = mark;
    _stack.Height = mark;
    _stack.RenderTransform = Transform.Identity;
    _ring.Margin = new Thickness(0);
  }

  private void ApplyCircleSize(Size bounds)
  {
    // A zero or negative width returns early, so the parts keep their previous sizes.
    if (bounds.Width <= 0) return;
    // With a width of 200 and the default RelativeWidth of 0.306, the diameter is 61.2, which is
    // below the default maximum of 72. That gives a glyph of about 28.2, an arrow font of about
    // 24.5 and a ring margin of about 2.4.
    var diameter = Math.Max(8, Math.Min(MaxDiameter, RelativeWidth * bounds.Width));
    _stack.Width = diameter;
    _stack.Height = diameter;
    _glyph.Width = diameter * 0.46;
    _glyph.Height = diameter * 0.46;
    _arrow.FontSize = diameter * 0.4;
    _ring.Margin = new Thickness(diameter * 0.04);
    // The title font is clamped between 8 and 12; a width of 200 gives 10.2.
    _title.FontSize = Math.Max(8, Math.Min(12, 0.051 * bounds.Width));
    // At width 100 the diameter is 30.6, so the title stays hidden even when it was requested.
    var showTitle = _titleRequested && diameter >= 40;
    _title.Visibility = showTitle ? Visibility.Visible : Visibility.Collapsed;
    // The stack moves up by half the title's height plus gap so the stack and title are centred as
    // a pair. A font of 10.2 gives an offset of 17.75 and a shift of 8.875.
    var offset = showTitle ? _title.FontSize * 1.25 + 5 : 0;
    _stack.RenderTransform = new TranslateTransform(0, -offset / 2);
    _title.VerticalAlignment = VerticalAlignment.Center;
    // The title is centred, then pushed down by half of (diameter + 5), which places it just under
    // the disc; a diameter of 61.2 moves it 33.1.
    _title.RenderTransform = new TranslateTransform(0, (diameter + 5) / 2);
  }

  private void SetRingAnimation(bool run)
  {
    var transform = (RotateTransform)_ring.RenderTransform;
    // This uses IndicatorStyle rather than EffectiveStyle. Row and AudioIcon make one turn every
    // 0.9 seconds, and all other styles every 8 seconds.
    var seconds = IndicatorStyle == MediaBehaviorIndicatorStyle.Row
    || IndicatorStyle == MediaBehaviorIndicatorStyle.AudioIcon ? 0.9 : 8.0;
    // Each start begins again from angle 0 and replaces the running animation. Passing null
    // removes the animation, so the angle returns to its base value.
    transform.BeginAnimation(RotateTransform.AngleProperty,
      run ? new System.Windows.Media.Animation.DoubleAnimation(0, 360, TimeSpan.FromSeconds(seconds))
        {
          RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever
        }
        : null);
  }
}
