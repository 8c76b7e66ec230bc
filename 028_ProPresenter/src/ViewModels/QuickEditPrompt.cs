/*
 * Shows one quick-edit window for the view model's slide at a given position, with a freshly
 * rendered preview image. Show closes any window still open and renders the slide at the view
 * model's target container size and background color. It then opens a new window bound to the same
 * view model and passes it the position and bitmap. Hide closes the current window if there is
 * one.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.Rendering;
using ProPresenter.UI.SlideQuickEdit;
using ProPresenter.ViewModels.QuickEdit;

namespace ProPresenter.ViewModels
{
    public class QuickEditPrompt : IQuickEditPrompt
    {
        private readonly QuickEditVM _vm;
        private QuickEditWindow _quickEditWindow;

        public QuickEditPrompt(QuickEditVM quickEditVM)
        {
            _vm = quickEditVM;
        }

        public void Hide()
        {
            _quickEditWindow?.Close();
        }

        public void Show(Vector2<double> position)
        {
            // Close any existing window
            if (_quickEditWindow != null)
            {
                _quickEditWindow.Close();
            }

            // The container size is converted to whole pixels before rendering.
            Vector2<int> targetContainerSize = _vm.TargetContainerSize.Cast<int>();
            
            bool includeBackground = _vm.SlideCue.GetIncludeBackground();
            bool useMediaThumbnail = true;
            Color backgroundColor = _vm.BackgroundColor;
            ElementsRenderOption RenderOption = ElementsRenderOption.Text;

            CustomSlide slide = _vm.Slide;

            // If the slide is null, the slide elements passed are null too.
            SlidePreviewRenderParams renderParams = new(targetContainerSize: targetContainerSize,
                includeBackground: includeBackground,
                useMediaThumbnail: useMediaThumbnail,
                backgroundColor: backgroundColor,
                RenderOption: RenderOption,
                slideElements: slide?.Elements.ToArray(),
                showSolidColorOnVideoBackground: false,
                applyTextScriptPreview: true,
                includeTimerText: true,
                noAnnounements: false);

            // The `using` declaration disposes the render result when Show returns, after
            // UpdateContent has received its BitmapSource.
            using var bmp = SlidePreviewRenderer.RenderSlidePreview(_vm.Slide, renderParams);
            var bitmapSource = bmp.BitmapSource;

            _quickEditWindow = new QuickEditWindow() { DataContext = _vm };
            _quickEditWindow.Show();
            _quickEditWindow.UpdateContent(position, bitmapSource);
        }
    }
}
