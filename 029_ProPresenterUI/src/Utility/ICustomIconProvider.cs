/*
 * Try-pattern lookup of a custom bitmap icon for a selected file.
 */
using System.Windows.Media.Imaging;

namespace ProPresenter.UI.Utility;

public interface ICustomIconProvider
{
    public bool TryGetIcon(out BitmapSource icon, string selectedFile);
}
