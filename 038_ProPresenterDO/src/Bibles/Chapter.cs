/*
 * Immutable chapter whose verses may each span a range of numbers, from StartNumber to EndNumber.
 * Verses are kept sorted by start, GetVerse finds the verse whose range contains a number, and
 * chapters order by Number. The hash code is computed once at construction.
 */
using System.Text.Json.Serialization;
using Pro.Common.Utility;

namespace ProPresenter.DO.Bibles;

public class Chapter
    :   IComparable,
        IComparable<Chapter>,
        IEquatable<Chapter>
{
    private readonly int _hashCode;

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public int Number { get; }

    public Verse[]  Verses { get; }
    public int      FirstVerseNumber    { get; }
    public int      LastVerseNumber     { get; }

    /// <summary>
    /// Not serialized, since both can be derived from the verse numbers.
    /// </summary>
    [JsonIgnore]
    public Verse    FirstVerse          { get; }
    [JsonIgnore]
    public Verse    LastVerse           { get; }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public Chapter(int number, IEnumerable<Verse> verses)
    {
        Number = number;

        // Sorting by StartNumber makes FirstOrDefault in GetVerse return the earliest range
        // containing the number.
        Verses = verses
                .OrderBy(v => v.StartNumber)
                .ToArray();

        // Needs at least one verse, or Min throws. LastVerseNumber uses EndNumber, so for verses 1
        // and 2–3 it is 3.
        FirstVerseNumber    = Verses.Min(v => v.StartNumber);
        LastVerseNumber     = Verses.Max(v => v.EndNumber);

        FirstVerse    = GetVerse(FirstVerseNumber);
        // GetVerse matches by range, so with verses 1 and 2–3, LastVerse is the 2–3 entry even
        // though it starts at 2.
        LastVerse     = GetVerse(LastVerseNumber);

        _hashCode          = HashCodeHelper.GenerateHashCode(new[] { Verses }, Number);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public Verse GetVerse(int verseNumber) => 
        Verses.FirstOrDefault(v => verseNumber >= v.StartNumber && verseNumber <= v.EndNumber);

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public int CompareTo(object? obj)
    {
        // Non-chapters and null compare as 1. The typed overload passes other?.Number, and
        // int.CompareTo returns 1 for a null boxed value, so a null Chapter also yields 1.
        return obj is not Chapter chapter
            ? 1
            : CompareTo(chapter);
    }

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public int CompareTo(Chapter? other) => Number.CompareTo(other?.Number);

    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public override int GetHashCode()
    {
        return _hashCode;
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public override bool Equals(object? obj)
    {
        // Any object that is not a Chapter is never equal.
        return
            obj is Chapter &&
            Equals((Chapter)obj);
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public bool Equals(Chapter? other)
    {
        // Null is unequal; otherwise both Number and Verses must match.
        return
            other != null &&
            Number == other.Number &&
            Verses == other.Verses;
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public static bool operator == (Chapter? lhs, Chapter? rhs) { return lhs.NullableEquals(rhs); }
    public static bool operator != (Chapter? lhs, Chapter? rhs) { return !lhs.NullableEquals(rhs); }
}
