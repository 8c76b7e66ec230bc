/*
 * Thumbnail frame whose XAML content goes to the Child property and which exposes an image, corner
 * radius, aspect ratio, active brush and its own pixel size as dependency properties. On every
 * render pass it writes its rendered size, converted to an integer vector, into ThumbnailSize so
 * bindings can read it.
 */
using Pro.Common.Mathematics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.Props
{
    [System.Windows.Markup.ContentProperty("Child")]
    public partial class PropsThumbnailView : UserControl
    {
        public static readonly DependencyProperty ThumbnailProperty = DependencyProperty.Register(
            nameof(Thumbnail),
            typeof(ImageSource),
            typeof(PropsThumbnailView));

        /// <summary>
        /// The default is written 8d because WPF requires a default of exactly the property's type,
        /// and a boxed int would make registration throw.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(
            nameof(CornerRadius),
            typeof(double),
            typeof(PropsThumbnailView),
            new PropertyMetadata(8d));

        public static readonly DependencyProperty AspectRatioProperty = DependencyProperty.Register(
            nameof(AspectRatio),
            typeof(double),
            typeof(PropsThumbnailView),
            new PropertyMetadata(1.0));

        /// <summary>
        /// Filled in by OnRender rather than by callers, so it reads Zero until the first render;
        /// AffectsRender means a changed value schedules another render.
        /// </summary>
        public static readonly DependencyProperty ThumbnailSizeProperty = DependencyProperty.Register(
            nameof(ThumbnailSize),
            typeof(Vector2<int>),
            typeof(PropsThumbnailView),
            new FrameworkPropertyMetadata(Vector2<int>.Zero, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Defaults to Brushes.Transparent rather than null.
        /// </summary>
        public static readonly DependencyProperty IsActiveBrushProperty =
            DependencyProperty.Register(
                nameof(IsActiveBrush),
                typeof(Brush),
                typeof(PropsThumbnailView),
                new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Named by the ContentProperty attribute, so an element placed between the control's tags
        /// is assigned here.
        /// </summary>
        public static readonly DependencyProperty ChildProperty = DependencyProperty.Register(
            nameof(Child),
            typeof(UIElement),
            typeof(PropsThumbnailView));

        public ImageSource Thumbnail
        {
            get => (ImageSource)GetValue(ThumbnailProperty);
            set => SetValue(ThumbnailProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public double AspectRatio
        {
            get => (double)GetValue(AspectRatioProperty);
            set => SetValue(AspectRatioProperty, value);
        }

        public Vector2<int> ThumbnailSize
        {
            get => (Vector2<int>)GetValue(ThumbnailSizeProperty);
            set => SetValue(ThumbnailSizeProperty, value);
        }

        public Brush IsActiveBrush
        {
            get => (Brush)GetValue(IsActiveBrushProperty);
            set => SetValue(IsActiveBrushProperty, value);
        }

        public UIElement Child
        {
            get => (UIElement)GetValue(ChildProperty);
            set => SetValue(ChildProperty, value);
        }

        public PropsThumbnailView()
        {
            InitializeComponent();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // SetCurrentValue changes the value without removing a binding or local value set by a
            // consumer, which SetValue would replace.
            SetCurrentValue(ThumbnailSizeProperty, ((Vector2<double>)RenderSize).Cast<int>());

            base.OnRender(drawingContext);
        }
    }
}
