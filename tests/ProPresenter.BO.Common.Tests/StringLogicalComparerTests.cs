/*
 * Checks natural ordering. Digit runs compare by value, so 2 < 3 < 10 and A_4 < A_10. Letters
 * compare without case, null sorts before empty and empty before any text, and punctuation sorts
 * before digits and letters.
 */
using ProPresenter.BO.Common;

namespace ProPresenter.BO.Common.Tests;

public class StringLogicalComparerTests
{
    [Fact]
    public void Sorts_library_names_as_the_file_explorer_does()
    {
        var names = new List<string> { "Song 10", "song 3", "Amazing Grace", "Song 2", "A_10.jpg", "A_4.jpg" };

        names.Sort(StringLogicalComparer.Compare);

        // "A_4.jpg" before "Amazing Grace" shows an underscore sorting before a letter.
        Assert.Equal(new[] { "A_4.jpg", "A_10.jpg", "Amazing Grace", "Song 2", "song 3", "Song 10" }, names);
    }

    [Fact]
    public void Null_sorts_before_empty_and_punctuation_before_letters_and_digits()
    {
        Assert.True(StringLogicalComparer.Compare(null, "") < 0);
        Assert.True(StringLogicalComparer.Compare("", "a") < 0);
        Assert.True(StringLogicalComparer.Compare("(live)", "1 Hymn") < 0);
        // Strings that differ only in case compare equal, so their relative order after List.Sort
        // is not fixed.
        Assert.Equal(0, StringLogicalComparer.Compare("Hymn 7", "hymn 7"));
    }
}
