namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Conversions between the WPF and the Windows Forms / GDI+ types.
    /// </summary>
    public static class RVInterop
    {
        public static System.Drawing.Color ConvertMediaColorToDrawingColor(System.Windows.Media.Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// Draws the element as it stands on screen into a bitmap of the given size.
        /// </summary>
        public static System.Drawing.Bitmap GetThumbnailBitmapFromVisual(System.Windows.FrameworkElement element, System.Drawing.Size size)
        {
            var target = new System.Windows.Media.Imaging.RenderTargetBitmap(size.Width, size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            var visual = new System.Windows.Media.DrawingVisual();
            using (var context = visual.RenderOpen())
            {
                context.DrawRectangle(new System.Windows.Media.VisualBrush(element), null, new System.Windows.Rect(0, 0, size.Width, size.Height));
            }
            target.Render(visual);
            var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(target));
            var stream = new System.IO.MemoryStream();
            encoder.Save(stream);
            // GDI+ keeps reading the stream for the bitmap's lifetime, so it stays open.
            return new System.Drawing.Bitmap(stream);
        }
    }
}
