/*
 * Shows an asset thumbnail and an optional animated preview, each loaded on demand from an
 * asynchronous source. Public properties take the sources, and private dependency properties hold
 * the loaded results for the XAML to display. A thumbnail is read only while the control is
 * visible and is dropped when it is hidden. Preview frames are read only while
 * ShouldShowPreviewIfAvailable is true. Each change to a source, to visibility or to the flag
 * routes through one of two "relevant property changed" methods. Those methods start a read or
 * clear the held value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using Pro.Common.Cache;
using Pro.Common.Background;
using Pro.Common.Animation;

namespace ProPresenter.UI.ProContent
{
    public partial class ProContentThumbnail : UserControl
    {
        /// <summary>
        /// Holds the loaded image. It is null while nothing is loaded, and that null is what lets a
        /// new read start.
        /// </summary>
        private static readonly DependencyProperty ThumbnailImageProperty = DependencyProperty.Register(nameof(ThumbnailImage), typeof(BitmapSource), typeof(ProContentThumbnail));

        /// <summary>
        /// Source of the thumbnail. Changing it drops the held image and re-runs the visibility
        /// check, which loads only while the control is visible.
        /// </summary>
        public static readonly DependencyProperty ThumbnailProperty = DependencyProperty.Register(nameof(Thumbnail), typeof(IAsyncValue<BitmapSource>), typeof(ProContentThumbnail), new PropertyMetadata(default(BitmapSource)) { PropertyChangedCallback = LoadableThumbnail_Changed });
        public IAsyncValue<BitmapSource> Thumbnail
        {
            get => (IAsyncValue<BitmapSource>)GetValue(ThumbnailProperty);
            set => SetValue(ThumbnailProperty, value);
        }

        private BitmapSource ThumbnailImage
        {
            get => (BitmapSource)GetValue(ThumbnailImageProperty);
            set => SetValue(ThumbnailImageProperty, value);
        }

        /// <summary>
        /// Holds the loaded frames. The coerce callback turns null into an empty array, so Count
        /// can be read without a null check.
        /// </summary>
        private static readonly DependencyProperty PreviewImageProperty = DependencyProperty.Register(nameof(PreviewImage), typeof(IReadOnlyList<IAnimationFrame>), typeof(ProContentThumbnail), new PropertyMetadata(Array.Empty<IAnimationFrame>()) { CoerceValueCallback = PreviewImage_CoerceValueCallback });
        /// <summary>
        /// Changing the preview source drops the held frames and re-evaluates whether frames should
        /// be loaded.
        /// </summary>
        public static readonly DependencyProperty PreviewProperty = DependencyProperty.Register(nameof(Preview), typeof(IAsyncValue<IReadOnlyList<IAnimationFrame>>), typeof(ProContentThumbnail), new PropertyMetadata(default(IReadOnlyList<IAnimationFrame>)) { PropertyChangedCallback = LoadablePreview_Changed });
        public IAsyncValue<IReadOnlyList<IAnimationFrame>> Preview
        {
            get => (IAsyncValue<IReadOnlyList<IAnimationFrame>>)GetValue(PreviewProperty);
            set => SetValue(PreviewProperty, value);
        }

        private IReadOnlyList<IAnimationFrame> PreviewImage
        {
            get => (IReadOnlyList<IAnimationFrame>)GetValue(PreviewImageProperty);
            set => SetValue(PreviewImageProperty, value);
        }

        /// <summary>
        /// Default radius of 8 unless a parent overrides it.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius), typeof(double), typeof(ProContentThumbnail), new PropertyMetadata(8.0));
        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        /// <summary>
        /// Defaults to a square, 1.0.
        /// </summary>
        public static readonly DependencyProperty AspectRatioProperty = DependencyProperty.Register(nameof(AspectRatio), typeof(double), typeof(ProContentThumbnail), new PropertyMetadata(1.0));
        public double AspectRatio
        {
            get => (double)GetValue(AspectRatioProperty);
            set => SetValue(AspectRatioProperty, value);
        }

        /// <summary>
        /// Turning this on can start a preview read, and turning it off clears the held frames.
        /// </summary>
        public static readonly DependencyProperty ShouldShowPreviewIfAvailableProperty = DependencyProperty.Register(nameof(ShouldShowPreviewIfAvailable), typeof(bool), typeof(ProContentThumbnail), new PropertyMetadata(false) { PropertyChangedCallback = ShouldShowPreviewIfAvailableProperty_Changed });
        public bool ShouldShowPreviewIfAvailable
        {
            get => (bool)GetValue(ShouldShowPreviewIfAvailableProperty);
            set => SetValue(ShouldShowPreviewIfAvailableProperty, value);
        }

        static void LoadableThumbnail_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ProContentThumbnail obj)
            {
                // Clearing first matters: ThumbnailRelevantPropertyChanged only starts a read when
                // ThumbnailImage is null, so a visible control reloads from the new source.
                obj.ThumbnailImage = null;
                obj.ThumbnailRelevantPropertyChanged();
            }
        }
        static void LoadablePreview_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ProContentThumbnail obj)
            {
                // Emptying the frames lets PreviewRelevantPropertyChanged see a Count of 0 and
                // read from the new source when the flag is on.
                obj.PreviewImage = Array.Empty<IAnimationFrame>();
                obj.PreviewRelevantPropertyChanged();
            }
        }
        static void ShouldShowPreviewIfAvailableProperty_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ProContentThumbnail obj) obj.PreviewRelevantPropertyChanged();
        }
        /// <summary>
        /// Any value that is not a frame list, null included, becomes an empty array. For example,
        /// setting PreviewImage to null stores Array.Empty.
        /// </summary>
        private static object? PreviewImage_CoerceValueCallback(DependencyObject d, object? baseValue)
        {
            if (baseValue is IReadOnlyList<IAnimationFrame> preview) return preview;
            return Array.Empty<IAnimationFrame>();
        }

        public ProContentThumbnail()
        {
            InitializeComponent();
            // Visibility drives only the thumbnail. Preview loading is not tied to it.
            IsVisibleChanged += OnIsVisibleChanged;
        }

        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailRelevantPropertyChanged();
        }

        private void PreviewRelevantPropertyChanged()
        {
            // With no frames held and the flag on, a read starts. With the flag off, any frames
            // are dropped. With frames already held and the flag on, nothing happens.
            if (PreviewImage.Count <= 0 && ShouldShowPreviewIfAvailable) ReadPreviewAsync().ExecuteAsync();
            else if (!ShouldShowPreviewIfAvailable) PreviewImage = Array.Empty<IAnimationFrame>();
        }

        private void ThumbnailRelevantPropertyChanged()
        {
            // A read starts only when visible and empty. Hiding the control releases the image, so
            // becoming visible again reloads it.
            if (IsVisible && ThumbnailImage is null) ReadThumbnailAsync().ExecuteAsync();
            else if (!IsVisible) ThumbnailImage = null;
        }


        private async Task ReadThumbnailAsync()
        {
            // A null source leaves the control with no image and starts no load.
            if (Thumbnail is null)
            {
                ThumbnailImage = null;
                return;
            }
            // The source is captured before awaiting. If Thumbnail is replaced from A to B during
            // the load, A's result fails the equality check and is discarded, so it cannot
            // overwrite B's image.
            var originalThumbnail = Thumbnail;
            var thumbnail = await (Thumbnail.LoadAsync());
            // The IsVisible check drops a result that arrives after the control was hidden.
            if (IsVisible && originalThumbnail == Thumbnail) ThumbnailImage = thumbnail;
        }

        private async Task ReadPreviewAsync()
        {
            if (Preview is null)
            {
                PreviewImage = Array.Empty<IAnimationFrame>();
                return;
            }
            // Same pattern as the thumbnail: the captured source and the flag check discard a
            // result that arrives after the source changed or the preview was turned off.
            var originalPreview = Preview;
            var preview = await (Preview.LoadAsync());
            if (ShouldShowPreviewIfAvailable && originalPreview == Preview) PreviewImage = preview;
        }
    }
}
