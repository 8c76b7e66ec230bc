/*
 * Shows a fully opened Windows Forms color dialog. It is preloaded with the custom colors from the
 * shared visual settings and, when colorString is not null, with that color selected. The custom
 * colors are saved back afterwards, and the chosen color is returned as a WPF Color together with
 * the dialog result.
 */
using ProPresenter.BO.Common;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
    public class RVColorDialog
    {
        public static System.Windows.Forms.DialogResult ShowColorDialog(string colorString, out Color selectedColor)
        {
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            System.Drawing.ColorConverter converter = new System.Drawing.ColorConverter();
            System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog();

            colorDialog.AllowFullOpen = true;
            colorDialog.AnyColor = true;
            colorDialog.FullOpen = true;
            colorDialog.CustomColors = visualSettings.CustomColors;

            if (colorString != null)
            {
                colorDialog.Color = (System.Drawing.Color)converter.ConvertFromString(colorString);
            }

            System.Windows.Forms.DialogResult result = colorDialog.ShowDialog();

            // The colors are saved and read whatever the result, so on Cancel selectedColor is the
            // dialog's starting color.
            visualSettings.CustomColors = colorDialog.CustomColors;

            byte alpha = colorDialog.Color.A;
            byte Red = colorDialog.Color.R;
            byte Green = colorDialog.Color.G;
            byte Blue = colorDialog.Color.B;

            colorDialog.Dispose();

            selectedColor = System.Windows.Media.Color.FromArgb(alpha, Red, Green, Blue);

            return result;
        }

    }
}
