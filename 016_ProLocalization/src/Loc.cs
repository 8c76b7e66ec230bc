using System.Windows.Markup;

namespace Pro.Localization;

/// <summary>
/// Markup extension {Loc Key=...}: the localized string of Key, put through StringFormat when one
/// is given (StringFormat='{}{0}:' gives "Width:").
/// </summary>
[MarkupExtensionReturnType(typeof(string))]
public class Loc : MarkupExtension
{
    public Loc()
    {
    }

    public Loc(string key) => Key = key;

    public string Key { get; set; } = string.Empty;

    public string? StringFormat { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        var text = LocalizedStrings.Get(Key);
        if (string.IsNullOrEmpty(StringFormat))
            return text;
        // The XAML escape "{}" may still lead the format; it is not part of it.
        var format = StringFormat.StartsWith("{}", StringComparison.Ordinal) ? StringFormat[2..] : StringFormat;
        return string.Format(format, text);
    }
}
