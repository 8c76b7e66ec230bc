using Pro.Common.Strings;
using Pro.Common.Utility;

namespace Pro.Common.Tests;

public class TextMatchingTests {
    // A marker name pattern: * and ? are wildcards, everything else (dots too) is literal, and the whole name must match.
    [Fact]
    public void AWildcardPatternMatchesWholeNamesOnly() {
        Assert.True("Verse*.?".ToWildCardRegex().IsValidRegex(out var regex));
        Assert.Matches(regex!, "Verse 1.a");
        Assert.DoesNotMatch(regex!, "Verse 1xa");
        Assert.DoesNotMatch(regex!, "Chorus Verse 1.a");
        Assert.False("Verse (".IsValidRegex(out _));
    }

    // Document locators written with a combining accent and with the precomposed letter name the same document.
    [Fact]
    public void ComposedAndDecomposedNamesAreEqual() {
        Assert.True("Cafe\u0301/Song".EqualsInComparisonForm("CAF\u00C9/song", StringComparison.OrdinalIgnoreCase));
        Assert.False("Cafe/Song".EqualsInComparisonForm("Caf\u00E9/Song", StringComparison.OrdinalIgnoreCase));
    }
}
