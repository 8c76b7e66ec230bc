/*
 * A multi-value converter that turns two byte counts, downloaded then total, into one localized
 * progress string. Each count goes through the readable-size formatter before it is put into the
 * UPDATES_DOWNLOAD_PROGRESS_label template.
 */
using System;
using System.Globalization;
using Pro.Localization;
using Pro.Common.Strings;
using Pro.UI.Converters;

namespace ProPresenter.UI.Updates
{
    public class FormatDownloadedBytesConverter : MultiValueConverterBase<string>
    {
        protected override string ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both values must be boxed longs, so [512L, 2048L] converts, but [512, 2048L] or a
            // third value gives null.
            if (values.Length == 2 && values[0] is long && values[1] is long)
            {
                long downloaded = (long)values[0];
                long total =  (long)values[1];
                return LocalizedStrings.Get("UPDATES_DOWNLOAD_PROGRESS_label", FormatByteHelper.BytesToReadableSizeFormat(downloaded),
                    FormatByteHelper.BytesToReadableSizeFormat(total));
            }
            return null;
        }
    }
}
