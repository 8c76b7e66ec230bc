/*
 * Renders a background-only preview of the view model's slide and opens a quick-edit window over
 * it at a given position, closing any window this prompt opened earlier.
 */
using System.Linq;
using Pro.Common.Mathematics;
using Pro.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.Rendering;
using ProPresenter.UI.SlideQuickEdit;
using ProPresenter.ViewModels.QuickEdit;
using ProPresenter.DO.Cues;

namespace ProPresenter.ViewModels
{
    public class QuickEditPrompt : IQuickEditPrompt
    {
        private readonly QuickEditVM _vm;

        /// <summary>
        /// Holds the most recently opened window; Show replaces it and Hide closes it.
        /// </summary>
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
            if (_quickEditWindow != null)
            {
                _quickEditWindow.Close();
            }

            // The preview is sized to the target container, with its dimensions cast to integers.
            var targetSize = _vm.TargetContainerSize.Cast<int>();
            var includeBackground = _vm.SlideCue.GetIncludeBackground();
            var limitElementHeight = true;
            var backgroundColor = _vm.BackgroundColor;
            var elementsRenderOption = ElementsRenderOption.OnlyBackground;
            bool excludeAudio = true;
            bool excludeVideo = true;
            bool excludeSpecialVideos = false;
            // When there is no slide, the elements argument is null rather than an empty array.
            var renderParams = new SlidePreviewRenderParams(targetSize, includeBackground, limitElementHeight, backgroundColor, elementsRenderOption, _vm.Slide?.Elements.ToArray(), false, excludeAudio, excludeVideo, excludeSpecialVideos);
            var bitmapSource = SlidePreviewRenderer.RenderSlidePreview(_vm.Slide, renderParams, null).BitmapSource;

            // The window shares the prompt's view model, and it receives its position and preview
            // image only after it has been shown.
            _quickEditWindow = new QuickEditWindow { DataContext = _vm };
            _quickEditWindow.Show();
            _quickEditWindow.UpdateContent(position, bitmapSource);
        }
    }
}
