/*
 * Chooses how an output preview is shown, once, when the data context first changes. If the
 * preview view model renders in a child window, a ChildWindowPreview bound to its aspect ratio
 * fills the control, and ChildContent is refused because the native window would cover it.
 * Otherwise a black, centred grid stacks a DirectXImage, bound to the aspect ratio and render
 * command, beneath a frame showing ChildContent. The image's host-window open and close events
 * load and unload a preview handle kept in _renderViewHandle.
 */
using Pro.UI.Controls;
using Pro.UI.Converters;
using ProPresenter.UI.Preview;
using ProPresenter.UI.ViewModels.Preview;
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Preview
{
    /// <summary>
    /// Interaction logic for OutputPreviewControl.xaml
    /// </summary>
    [ContentProperty(nameof(ChildContent))]
    public partial class OutputPreviewControl : UserControl
    {
        public static readonly DependencyProperty ChildContentProperty =
            DependencyProperty.Register(nameof(ChildContent), typeof(FrameworkElement), typeof(OutputPreviewControl), new FrameworkPropertyMetadata((FrameworkElement?)null));

        /// <summary>
        /// Handle returned by LoadPreview while a DirectXImage host is open. Zero means nothing is
        /// loaded, and the open and close handlers check it to skip repeated loads or unloads.
        /// </summary>
        nint _renderViewHandle;

        IOutputPreviewVM? PreviewVM => DataContext as IOutputPreviewVM;

        public FrameworkElement? ChildContent
        {
            get => (FrameworkElement)GetValue(ChildContentProperty);
            set => SetValue(ChildContentProperty, value);
        }

        public OutputPreviewControl()
        {
            InitializeComponent();
            DataContextChanged += OutputPreviewControl_DataContextChanged;
        }

        void OutputPreviewControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler removes itself, so later DataContext changes do not rebuild the content.
            DataContextChanged -= OutputPreviewControl_DataContextChanged;
            SetPreviewContent();
        }

        void SetPreviewContent()
        {
            if (PreviewVM is { RendersInChildWindow: true })
            {
                if (ChildContent is not null)
                {
                    throw new NotSupportedException("A child window preview draws over its child content.");
                }

                var childWindowRender = new ChildWindowPreview(PreviewVM);
                childWindowRender.SetBinding(ChildWindowPreview.AspectRatioProperty, new Binding(nameof(IOutputPreviewVM.AspectRatio)) { Source = PreviewVM });

                MainContent.Content = childWindowRender;
            }
            else if (PreviewVM is not null)
            {
                var grid = new Grid
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    Background = Brushes.Black
                };

                var previewArea = new DirectXImage();
                previewArea.SetBinding(DirectXImage.AspectRatioProperty, new Binding(nameof(IOutputPreviewVM.AspectRatio)) { Source = PreviewVM });
                previewArea.SetBinding(DirectXImage.RequestRenderCommandProperty, new Binding(nameof(IOutputPreviewVM.RequestRenderCommand)) { Source = PreviewVM });
                previewArea.HostWindowClosed += PreviewArea_HostClosed;
                previewArea.HostWindowOpened += PreviewArea_HostOpened;

                var contentFrame = new ContentControl();
                // Binding to this control's ChildContent keeps the overlay current if ChildContent
                // changes after the grid is built.
                contentFrame.SetBinding(ContentControl.ContentProperty, new Binding(nameof(ChildContent)) { Source = this });

                grid.Children.Add(previewArea);
                grid.Children.Add(contentFrame);

                MainContent.Content = grid;
            }
        }

        void PreviewArea_HostClosed(DirectXImage directXImage)
        {
            if (_renderViewHandle == IntPtr.Zero) return;

            PreviewVM?.UnloadPreview(_renderViewHandle);
            _renderViewHandle = IntPtr.Zero;
        }

        void PreviewArea_HostOpened(DirectXImage directXImage)
        {
            if (_renderViewHandle != IntPtr.Zero) return;

            // Passes a zero parent handle, unlike ChildWindowPreview, which passes its host
            // parent; a null view model leaves the handle at zero.
            _renderViewHandle = PreviewVM?.LoadPreview(IntPtr.Zero) ?? IntPtr.Zero;
        }
    }
}
