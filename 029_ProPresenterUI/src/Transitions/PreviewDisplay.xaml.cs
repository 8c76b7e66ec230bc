/*
 * Shows a still idle frame for the transition named by PreviewIdentifier and, while the pointer is
 * over the grid, an animated frame sequence, both loaded asynchronously through an injected
 * preview image loader. Identifier changes and unloading bump a request version; each load keeps
 * the version it started with and applies its result only if version and identifier still match,
 * so late results from replaced requests are dropped. _shouldPlayPreview gates the animation:
 * mouse enter sets it and starts a load, and mouse leave or unload clears it and empties the
 * frames.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Pro.Common.Animation;
using Pro.Common.Background;
using Pro.DO.Transitions;
using Pro.UI.DependencyInjection;

namespace ProPresenter.UI.Transitions;

/// <summary>
/// Represents a basic preview display, which shows an idle frame and plays an animated preview while hovered.
/// </summary>
public partial class PreviewDisplay : Grid
{
    /// <summary>
    /// 112 by 63 is a 16:9 ratio (16 × 7 by 9 × 7).
    /// </summary>
    private const double DefaultPreviewWidth = 112;
    private const double DefaultPreviewHeight = 63;

    /// <summary>
    /// This is the only property with a change callback, so a new identifier restarts loading,
    /// while size or title changes do not.
    /// </summary>
    public static readonly DependencyProperty PreviewIdentifierProperty =
            DependencyProperty.Register(
                nameof( PreviewIdentifier ),
                typeof( string ),
                typeof( PreviewDisplay ),
                new FrameworkPropertyMetadata( null, PreviewIdentifierChanged ) );
    public static readonly DependencyProperty PreviewWidthProperty =
            DependencyProperty.Register( nameof( PreviewWidth ), typeof( double ), typeof( PreviewDisplay ), new FrameworkPropertyMetadata( DefaultPreviewWidth ) );
    public static readonly DependencyProperty PreviewHeightProperty =
            DependencyProperty.Register( nameof( PreviewHeight ), typeof( double ), typeof( PreviewDisplay ), new FrameworkPropertyMetadata( DefaultPreviewHeight ) );

    public static readonly DependencyProperty TitleTextProperty =
            DependencyProperty.Register( nameof( TitleText ), typeof( string ), typeof( PreviewDisplay ), new FrameworkPropertyMetadata( string.Empty ) );
    public static readonly DependencyProperty HideSubtitleProperty =
            DependencyProperty.Register( nameof( HideSubtitle ), typeof( bool ), typeof( PreviewDisplay ) );

    private readonly ProPresenter.DO.Transitions.ITransitionPreviewImageLoader _previewImageLoader;
    /// <summary>
    /// Async loads compare the value they captured against this counter to tell whether they are
    /// stale.
    /// </summary>
    private int _previewRequestVersion;
    /// <summary>
    /// Checked again when frames arrive, so a load that finishes after the pointer has left is
    /// discarded.
    /// </summary>
    private bool _shouldPlayPreview;
    /// <summary>
    /// Makes OnLoaded refresh only after a real unload, not on the first load, when an identifier
    /// set earlier has already triggered a refresh.
    /// </summary>
    private bool _wasUnloaded;

    public string PreviewIdentifier
    {
        get => (string)GetValue( PreviewIdentifierProperty );
        set => SetValue( PreviewIdentifierProperty, value );
    }
    public double PreviewWidth
    {
        get => (double)GetValue( PreviewWidthProperty );
        set => SetValue( PreviewWidthProperty, value );
    }
    public double PreviewHeight
    {
        get => (double)GetValue( PreviewHeightProperty );
        set => SetValue( PreviewHeightProperty, value );
    }

    public string TitleText
    {
        get => (string)GetValue( TitleTextProperty );
        set => SetValue( TitleTextProperty, value );
    }
    public bool HideSubtitle
    {
        get => (bool)GetValue( HideSubtitleProperty );
        set => SetValue( HideSubtitleProperty, value );
    }

    private static void PreviewIdentifierChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
    {
        ( (PreviewDisplay)d ).RefreshPreview();
    }

    /// <summary>
    /// XAML uses this constructor; the loader comes from UIServiceProvider, and a null result makes
    /// the other constructor throw.
    /// </summary>
    public PreviewDisplay() : this( UIServiceProvider.GetService<ProPresenter.DO.Transitions.ITransitionPreviewImageLoader>() )
    {
    }

    public PreviewDisplay( ProPresenter.DO.Transitions.ITransitionPreviewImageLoader previewImageLoader )
    {
        _previewImageLoader = previewImageLoader ?? throw new System.ArgumentNullException( nameof( previewImageLoader ) );
        InitializeComponent();
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    private void OnLoaded( object sender, RoutedEventArgs e )
    {
        if( _wasUnloaded )
        {
            _wasUnloaded = false;
            RefreshPreview();
        }
    }

    private void OnUnloaded( object sender, RoutedEventArgs e )
    {
        _wasUnloaded = true;
        // Invalidates every load still in flight, so none of them writes to the unloaded control.
        _previewRequestVersion++;
        PreviewImage.Source = null;
        StopTransitionPreview();
    }

    private void RefreshPreview()
    {
        // Pre-increment: if the version is 4, this request carries 5, and a later refresh that
        // makes it 6 causes this request's results to be ignored.
        int requestVersion = ++_previewRequestVersion;
        string previewIdentifier = PreviewIdentifier;
        // Old visuals are cleared at once so the previous transition is not shown while loading;
        // the version bump above also cancels pending loads when the identifier is blank.
        PreviewImage.Source = null;
        AnimatedPreview.AnimationSource = Array.Empty<IAnimationFrame>();

        if( string.IsNullOrWhiteSpace( previewIdentifier ) )
            return;

        // The idle frame is always requested; the animation is requested only if the pointer is
        // already over the control.
        LoadIdleFrameAsync( previewIdentifier, requestVersion )
            .ExecuteAsync( null );

        if( _shouldPlayPreview )
            LoadAnimationAsync( previewIdentifier, requestVersion )
                .ExecuteAsync( null );
    }

    private async Task LoadIdleFrameAsync( string previewIdentifier, int requestVersion )
    {
        ImageSource idleFrame = await _previewImageLoader.LoadIdleFrameAsync( previewIdentifier );

        if( IsCurrentRequest( previewIdentifier, requestVersion ) )
            PreviewImage.Source = idleFrame;
    }

    private async Task LoadAnimationAsync( string previewIdentifier, int requestVersion )
    {
        System.Collections.Generic.IReadOnlyList<IAnimationFrame> animationFrames = await _previewImageLoader.LoadAnimationAsync( previewIdentifier );

        // The flag is checked after the await because the pointer may have left while the frames
        // were loading.
        if( _shouldPlayPreview && IsCurrentRequest( previewIdentifier, requestVersion ) )
            AnimatedPreview.AnimationSource = animationFrames;
    }

    private bool IsCurrentRequest( string previewIdentifier, int requestVersion )
    {
        // The identifier is compared ordinally, so identifiers that differ only in case count as
        // different requests.
        return requestVersion == _previewRequestVersion
            && string.Equals( previewIdentifier, PreviewIdentifier, StringComparison.Ordinal );
    }

    protected override void OnMouseEnter( MouseEventArgs e )
    {
        base.OnMouseEnter( e );
        PlayTransitionPreview();
    }

    protected override void OnMouseLeave( MouseEventArgs e )
    {
        base.OnMouseLeave( e );
        StopTransitionPreview();
    }

    /// <summary>
    /// Clears the frames but leaves the idle image in place.
    /// </summary>
    public void StopTransitionPreview()
    {
        _shouldPlayPreview = false;
        AnimatedPreview.AnimationSource = Array.Empty<IAnimationFrame>();
    }

    /// <summary>
    /// Reuses the current version without bumping it, so an idle-frame load already in flight stays
    /// valid; frames are requested from the loader on every call.
    /// </summary>
    public void PlayTransitionPreview()
    {
        _shouldPlayPreview = true;

        if( !string.IsNullOrWhiteSpace( PreviewIdentifier ) )
            LoadAnimationAsync( PreviewIdentifier, _previewRequestVersion )
                .ExecuteAsync( null );
    }
}
