/*
 * Holds two static hooks that the UI registers: one is told when an export starts and one renders
 * a custom slide to a bitmap. Each setter accepts a value only once and throws on a second call.
 * Export code reaches the hooks through internal wrappers.
 */
using System.Threading.Tasks;
using System.Windows.Media;
using Pro.Common.Components;
using ProPresenter.DO.Slide.Custom;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Export
{
    public static class ExportPrompt
    {
        public delegate void ExportStartedDelegate(IExportProcess process);

        public delegate Task<IBitmapHandle> RenderImageDelegate(CustomSlide slide, Color secondaryBackgroundColor, bool includeBackground, bool includeMedia);

        public static void SetExportStarted(ExportStartedDelegate exportStarted)
        {
            // A hook cannot be replaced once set.
            if(_exportStarted != null) throw new InvalidOperationException();
            _exportStarted = exportStarted;
        }

        public static void SetRenderImage(RenderImageDelegate renderImage)
        {
            if(_renderImage != null) throw new InvalidOperationException();
            _renderImage = renderImage;
        }

        internal static void ExportStarted(IExportProcess process)
        {
            // Does nothing if no hook has been registered.
            _exportStarted?.Invoke(process);
        }

        internal static Task<IBitmapHandle> RenderImageAsync(CustomSlide slide, Color secondaryBackgroundColor,
            bool includeBackground, bool includeMedia)
            => (_renderImage ?? throw new InvalidOperationException()).Invoke(slide, secondaryBackgroundColor, includeBackground, includeMedia);

        static ExportStartedDelegate _exportStarted;
        static RenderImageDelegate   _renderImage;
    }
}
