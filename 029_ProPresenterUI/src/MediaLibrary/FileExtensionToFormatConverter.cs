/*
 * Converts a bound file extension into a display label; one-way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.MediaLibrary;

public class FileExtensionToFormatConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Non-strings, and strings of one character or fewer, leave the target unchanged.
        return value is string extension && 1 < extension.Length ? ParseExtension(extension) : Binding.DoNothing;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotSupportedException();

    /// <summary>
    /// Drops the first character and upper-cases the rest, so ".mp4" gives "MP4 File".
    /// </summary>
    private static string ParseExtension(string fileExtension) => $"{fileExtension[1..].ToUpper()} File";
}
