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
    }
}
