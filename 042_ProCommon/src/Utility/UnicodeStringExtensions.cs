using System.Text;

namespace Pro.Common.Utility;

public static class UnicodeStringExtensions
{
    /// <summary>
    /// Compares the two texts in Unicode composed form, so the same name written with combining
    /// marks (as some file systems store it) and with precomposed letters is equal.
    /// </summary>
    public static bool EqualsInComparisonForm(this string text, string other, StringComparison comparison) =>
        string.Equals(text.Normalize(NormalizationForm.FormC), other.Normalize(NormalizationForm.FormC), comparison);
}
