/*
 * Hosts a native preview window inside WPF layout. HwndHost calls BuildWindowCore to get the child
 * window handle from the preview view model, passing the parent handle. It calls DestroyWindowCore
 * to hand that handle back for unloading. Layout sizes the host from the bound aspect ratio and
 * the available space. While loaded, it watches its host window close and disposes itself first.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using ProPresenter.UI.ViewModels.Preview;
using Pro.Common.Mathematics;
using Pro.Common.Utility;

namespace ProPresenter.UI.Preview
{
    public class ChildWindowPreview : System.Windows.Interop.HwndHost
    {
        readonly IOutputPreviewVM _previewVM;

        Window _hostWindow;

        public double AspectRatio
        {
            get => (double)GetValue(AspectRatioProperty);
            set => SetValue(AspectRatioProperty, value);
        }

        /// <summary>
        /// Width-to-height ratio, 16:9 by default; AffectsMeasure makes any change rerun
        /// MeasureOverride.
        /// </summary>
        public static readonly DependencyProperty AspectRatioProperty = DependencyProperty.Register(nameof(AspectRatio), typeof(double),
                                                                                                    typeof(ChildWindowPreview),
                                                                                                    new FrameworkPropertyMetadata(16.0 / 9,
                                                                                                                                  FrameworkPropertyMetadataOptions.AffectsMeasure));

        public ChildWindowPreview(IOutputPreviewVM previewVM)
        {
            _previewVM = previewVM;
            HorizontalAlignment = HorizontalAlignment.Center;
            VerticalAlignment = VerticalAlignment.Center;

            Loaded += ChildWindowPreview_Loaded;
            Unloaded += ChildWindowPreview_Unloaded;
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            var previewHwnd = _previewVM.LoadPreview(hwndParent.Handle);
            return new HandleRef(this, previewHwnd);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            _previewVM.UnloadPreview(hwnd.Handle);
        }

        /// <summary>
        /// The AspectRatio-by-1 vector only supplies proportions; ScaleHelper scales it against the
        /// constraint, so the size depends on the ratio and not on the native window.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            return (Size)ScaleHelper.ScaleToFitSize(new Vector2<double>(AspectRatio, 1.0), (Vector2<double>)constraint);
        }

        /// <summary>
        /// The window is looked up on Loaded because the control has a containing window only once
        /// it is in a window's tree. It is stored so Unloaded can detach the same handler.
        /// </summary>
        void ChildWindowPreview_Loaded(object sender, RoutedEventArgs e)
        {
            _hostWindow = Window.GetWindow(this);
            if (_hostWindow is not null)
            {
                _hostWindow.Closing += HostWindow_Closing;
            }
        }

        void ChildWindowPreview_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_hostWindow is not null)
            {
                _hostWindow.Closing -= HostWindow_Closing;
                _hostWindow = null;
            }
        }

        /// <summary>
        /// If another handler has already cancelled the closing, the preview is left in place.
        /// </summary>
        void HostWindow_Closing(object sender, CancelEventArgs e)
        {
            if (!e.Cancel)
            {
                // Dispose the HwndHost now, before the host window closes,
                // so Dispose doesn't happen after the handle is destroyed.
                Dispose();
            }
        }
    }
}
