/*
 * Turns a multi-binding's current and total byte counts into the localized download-progress
 * label, with each count formatted as a readable size.
 */
using Pro.Localization;
using Pro.UI.Converters;
using Pro.Common.Strings;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace ProPresenter.UI.Updates;

public class FormatDownloadedBytesConverter : MultiValueConverterBase<string>
{
    [SuppressMessage("Style", "IDE0046:Convert to conditional expression", Justification = "Translation needs to be automated")]
    protected override string? ConvertValues(object?[]? values, Type? targetType, object? parameter, CultureInfo? culture)
    {
        // Matches only when there are exactly two values and both are boxed long. An int, a
        // missing value or a third value returns null.
        if (values is [long current, long total])
        {
            return LocalizedStrings.Get("UPDATES_DOWNLOAD_PROGRESS_label",
                FormatByteHelper.BytesToReadableSizeFormat(current),
                FormatByteHelper.BytesToReadableSizeFormat(total));
        }

        return null;
    }
}
