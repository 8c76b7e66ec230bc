/*
 * A WPF control that exposes a video input and a preview-active flag, and wires itself to a shared
 * preview render target on first load. On load it looks up the target in the resources of the
 * enclosing SettingsWindow and keeps it in a private dependency property. It then gives the target
 * a "NoSource" grid as placeholder content and binds the target's aspect ratio to this control's
 * fixed 16:9 value.
 */
using ProPresenter.DO.LiveVideo;
using Pro.UI.Utility;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
    /// <summary>
    /// Interaction logic for LegacyPreview.xaml
    /// </summary>
    public partial class LegacyPreview : UserControl
    {
        /// <summary>
        /// Resource key used with TryFindResource to find the placeholder Grid shown in the preview
        /// target.
        /// </summary>
        public static readonly string NoSource = "NoSource";

        public static readonly DependencyProperty VideoInputProperty =
            DependencyProperty.Register("VideoInput", typeof(LiveVideoInput), typeof(LegacyPreview));

        /// <summary>
        /// Defaults to true and binds two-way unless a binding says otherwise, so changes made here
        /// flow back to a bound source.
        /// </summary>
        public static readonly DependencyProperty IsPreviewActiveProperty =
            DependencyProperty.Register("IsPreviewActive", typeof(bool), typeof(LegacyPreview),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Registered privately, so only this class can set it; it stays null until a render target
        /// is found on load.
        /// </summary>
        private static readonly DependencyProperty PreviewTargetProperty =
            DependencyProperty.Register("PreviewTarget", typeof(PreviewRenderTarget), typeof(LegacyPreview));

        public LiveVideoInput VideoInput
        {
            get => (LiveVideoInput)GetValue(VideoInputProperty);
            set => SetValue(VideoInputProperty, value);
        }

        public bool IsPreviewActive
        {
            get => (bool)GetValue(IsPreviewActiveProperty);
            set => SetValue(IsPreviewActiveProperty, value);
        }

        private PreviewRenderTarget PreviewTarget
        {
            get => (PreviewRenderTarget)GetValue(PreviewTargetProperty);
            set => SetValue(PreviewTargetProperty, value);
        }

        /// <summary>
        /// Fixed value of 16.0 / 9.0, about 1.778. It raises no change notification, so the binding
        /// to it never sees a new value.
        /// </summary>
        public double PreviewAspectRatio => 16.0 / 9.0;

        public LegacyPreview()
        {
            InitializeComponent();
            Loaded += LegacyPreview_Loaded;
        }

        /// <summary>
        /// The handler detaches itself first, so setup runs only on the first Loaded event even if
        /// the control is later unloaded and loaded again. If there is no SettingsWindow ancestor,
        /// or its resource is missing or not a PreviewRenderTarget, the null-conditional call and
        /// the "as" cast yield null and nothing is set up.
        /// </summary>
        private void LegacyPreview_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribe
            Loaded -= LegacyPreview_Loaded;

            // Setup output target
            PreviewRenderTarget previewTarget = (this.FindVisualParent<SettingsWindow>(true))?.TryFindResource(SettingsWindow.PreviewRenderTarget) as PreviewRenderTarget;
            if (previewTarget != null)
            {
                // SetCurrentValue changes the effective value without replacing a binding or local
                // value on the property.
                SetCurrentValue(PreviewTargetProperty, previewTarget);

                // Set "No Source" grid
                Grid grid = TryFindResource(NoSource) as Grid;
                // If no Grid is found under the key, the target keeps whatever content it already
                // had.
                if (grid != null)
                {
                    previewTarget.Content = grid;
                }

                // Bind preview target sizing to our property
                previewTarget.SetBinding(PreviewRenderTarget.AspectRatioProperty, new Binding("PreviewAspectRatio") { Source = this });
            }
        }
    }
}
