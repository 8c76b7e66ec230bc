using System.Windows.Media;
using Pro.DO.Triggering;
namespace ProPresenter.UI.Macros;
/// <summary>
/// Provides the icons for Macros.
/// </summary>
/// <param name="ImageType"> The type of image to use as the icon. </param>
/// <param name="Icon"> The icon to display. </param>
public record MacroIcon(ImageType ImageType, ImageSource Icon);
