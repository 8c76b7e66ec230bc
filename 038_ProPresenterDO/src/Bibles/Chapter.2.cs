/*
 * Models one chapter as an immutable list of verses ordered by start number, where a verse may
 * span a range of numbers. Verse lookup works by range, so any number inside a combined verse
 * finds that verse. Chapters order by Number, and equality plus a cached hash let them act as
 * dictionary keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Utility;

namespace ProPresenter.DO.Bibles;

public class Chapter : IComparable, IComparable<Chapter>, IEquatable<Chapter>
{
    private readonly int _hashCode;

    public int Number { get; }

    public Verse[] Verses { get; }

    public int FirstVerseNumber { get; }

    public int LastVerseNumber { get; }

    public Verse FirstVerse { get; }

    public Verse LastVerse { get; }

    public Chapter(int number, IEnumerable<Verse> verses)
    {
        Number = number;
        // Verses are sorted by StartNumber. A null or empty verse sequence makes OrderBy or Min
        // throw, so a chapter needs at least one verse.
        Verses = verses
            .OrderBy(v => v.StartNumber)
            .ToArray();
        FirstVerseNumber = Verses.Min(v => v.StartNumber);
        // The last number comes from the largest EndNumber, not the largest StartNumber. For
        // verses 1 and 2-3 this gives FirstVerseNumber 1 and LastVerseNumber 3, and LastVerse
        // becomes the 2-3 verse.
        LastVerseNumber = Verses.Max(v => v.EndNumber);
        FirstVerse = GetVerse(FirstVerseNumber);
        LastVerse = GetVerse(LastVerseNumber);
        _hashCode = HashCodeHelper.GenerateHashCode(new[] { Verses }, Number);
    }

    /// <summary>
    /// Returns the first verse, in start order, whose inclusive range holds the number, or null if
    /// none does. Asking for 3 among verses 1 and 2-3 returns the 2-3 verse.
    /// </summary>
    public Verse GetVerse(int verseNumber)
        => Verses.FirstOrDefault(v => 
            verseNumber >= v.StartNumber && verseNumber <= v.EndNumber);
    
    public int CompareTo(object obj) => obj is Chapter other ? CompareTo(other) : 1;

    /// <summary>
    /// A null other boxes to null, so int.CompareTo returns 1 and null sorts before every chapter.
    /// </summary>
    public int CompareTo(Chapter other) => Number.CompareTo(other?.Number);

    public override int GetHashCode()
    {
        return _hashCode;
    }

    public override bool Equals(object obj)
    {
        return obj is Chapter chapter && Equals(chapter);
    }

    /// <summary>
    /// Two chapters are equal when their Numbers match and they share the same Verses array
    /// reference.
    /// </summary>
    public bool Equals(Chapter other)
    {
        return !(other is null) &&
            Number == other.Number &&
            Verses == other.Verses;
    }
    public static bool operator ==(Chapter lhs, Chapter rhs) => lhs.NullableEquals(rhs);

    public static bool operator !=(Chapter lhs, Chapter rhs) => !lhs.NullableEquals(rhs);
}
