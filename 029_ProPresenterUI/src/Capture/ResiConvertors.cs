/*
 * Two one-way WPF binding converters for the capture UI, and both throw NotSupportedException on
 * ConvertBack. One shows a RelativePath as its last path segment, and the other finds an encoder
 * profile by Guid in a bound profile list and formats its label.
 */
using ProPresenter.DO.Resi;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Mathematics;
using Pro.DO.Storage;
using Pro.Editor;
using Pro.Localization;
using Pro.Reporting;

namespace ProPresenter.UI.Capture
{
    /// <summary>
    /// Converts a relative path to a formatted name.
    /// </summary>
    [SuppressMessage("CSharp.PrefixesRule", "P0003:Prefixes")]
    public class DirectoryToNameConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is RelativePath path)
            {
                // Trailing slashes are trimmed first, so a folder path such as "a/b/" yields "b"
                // rather than an empty name.
                string name = Path.GetFileName(path.FullPath?.TrimEnd('\\', '/'));
                if (!string.IsNullOrEmpty(name))
                {
                    return name;
                }
                // When no segment name comes out, for example for a root or empty path, the path's
                // own string conversion is shown instead.
                return (string)path!;
            }
            // Values of any other type pass through unchanged.
            return value;
        }

        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


    /// <summary>
    /// Converts a ProPresenter.DO.Resi.IEncoderProfile.ID to the associated format in the Resolution Setting selector.
    /// </summary>
    public class EncoderProfileIDToFormatConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects exactly two bound values, the profile ID then the profile list; any other
            // shape gives an empty string.
            if (values.Length == 2 && values[0] is Guid id && values[1] is IEnumerable<IEncoderProfile> profiles)
            {
                IEncoderProfile? encoder = profiles.FirstOrDefault(g => g.ID == id);
                if (encoder is null)
                {
                    // An ID that matches no profile in the list shows a localized placeholder
                    // instead of a blank.
                    return LocalizedStrings.Get("RECORDING_WINDOW_RESI_NO_RESOLUTION_label");
                }

                // For example, Format "1080p" with VideoBitRate 6 renders as "1080p (6 Mbps)".
                return $"{encoder.Format} ({encoder.VideoBitRate} Mbps)";
            }
            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
