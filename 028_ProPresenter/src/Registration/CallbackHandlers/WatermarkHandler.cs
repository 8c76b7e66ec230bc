/*
 * Loads the embedded watermark image once at construction and checks it against a fixed hash, then
 * shows or hides the watermark in the core engine whenever a SetWatermark callback arrives. If the
 * image is missing or does not match, the constructor shows the forced shutdown dialog and later
 * show requests do nothing. A matching image starts with the watermark disabled. To show the
 * watermark, the image is paired with a freshly rendered bitmap of the localized watermark text.
 */
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro;
using Pro.Common.DataStore;
using Pro.Common.Logging;
using Pro.Common.Security;
using Pro.Common.Utility;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Services;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Registration.CallbackHandlers
{
    public class WatermarkHandler : IRegistrationCallbackHandler
    {
        /// <summary>
        /// Expected result of Hash(true) over the embedded image stream, and any mismatch rejects
        /// the image.
        /// </summary>
        private const string WatermarkHash = "533E54096956D307738447E3BA31FB1DE81215A1BA23EAAC807445661A68A67C";
        private const string WatermarkImageResourceName = "ProPresenter.images.watermark.png";
        private readonly IProCoreInstance _proCoreInstance;
        private readonly ILogger _logger;
        private readonly BitmapImage _watermarkImage;

        public WatermarkHandler(
            IEmbeddedResourceReader resourceReader,
            IProCoreInstance proCoreInstance,
            ILogger logger,
            IForcedShutdownMessageProvider forcedShutdownMessageProvider)
        {
            _proCoreInstance = proCoreInstance;
            _logger = logger;
            _watermarkImage = ReadWatermarkImage(resourceReader);

            if (_watermarkImage == null)
            {
                forcedShutdownMessageProvider.ShowForcedApplicationShutdownDialog(IForcedShutdownMessageProvider.ShutdownReason.Watermark);
            }
            else
            {
                proCoreInstance.DisableWatermark();
            }
        }

        public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            // Any other callback case is reported as not handled and left untouched.
            if (responseCallback.CallbackCase != Callback.CallbackOneofCase.SetWatermark)
            {
                return false;
            }

            _logger.Info("Updating the watermark...");

            if (responseCallback.SetWatermark.RemovesWatermark())
            {
                _proCoreInstance.DisableWatermark();
            }
            else if (_watermarkImage != null)
            {
                // The text bitmap is rendered for each request and disposed once EnableWatermark
                // returns.
                using (var watermarkTextRenderTargetBitmap = RenderTextBitmap())
                {
                    _proCoreInstance.EnableWatermark(_watermarkImage, watermarkTextRenderTargetBitmap);
                }
            }
            
            return true;
        }

        private static BitmapImage ReadWatermarkImage(IEmbeddedResourceReader reader)
        {
            var assembly = Assembly.GetExecutingAssembly();
            using (var watermarkImageStream = reader.Read(assembly, WatermarkImageResourceName))
            {
                // A missing resource and a hash mismatch are treated alike, and the null result
                // sends the constructor down its shutdown path.
                if (watermarkImageStream == null || WatermarkHash != watermarkImageStream.Hash(true))
                {
                    return null;
                }

                // Rewinds so the decoder reads from the first byte, wherever hashing left the
                // position.
                watermarkImageStream.Seek(0, SeekOrigin.Begin);

                var watermarkImage = new BitmapImage();
                watermarkImage.BeginInit();
                watermarkImage.StreamSource = watermarkImageStream;
                // OnLoad decodes the whole image during EndInit, so it stays usable after the
                // using block disposes the stream, and Freeze makes it immutable and usable from
                // other threads.
                watermarkImage.CacheOption = BitmapCacheOption.OnLoad;
                watermarkImage.EndInit();
                watermarkImage.Freeze();

                return watermarkImage;
            }
        }

        private static DisposableRenderTargetBitmap RenderTextBitmap()
        {
            var drawingVisual = new DrawingVisual();
            var formattedText = new FormattedText(
                WatermarkText,
                System.Globalization.CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
                Typeface,
                50,
                Brushes.White,
                1);
            using (var drawingContext = drawingVisual.RenderOpen())
            {
                drawingContext.DrawText(formattedText, new Point(0, 0));
            }

            // The bitmap is the measured size of the 50-unit text, truncated to whole pixels at 96
            // DPI.
            var target = new DisposableRenderTargetBitmap(
                (int) formattedText.Width,
                (int) formattedText.Height,
                96,
                96,
                PixelFormats.Pbgra32);
            target.Render(drawingVisual);
            target.Freeze();
            return target;
        }

        private static readonly Typeface Typeface = new Typeface("Segoe UI");
        /// <summary>
        /// Both statics are set once when the type initializes, so the text keeps the localization
        /// in effect at that moment.
        /// </summary>
        private static readonly string WatermarkText = LocalizedStrings.Get("REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label");
    }
}
