/*
 * Models one bible book as an immutable, number-ordered set of chapters. Its first and last
 * chapters are worked out once in the constructor, and a cached hash code lets a book serve as
 * part of a VerseKey.
 */
using Pro.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Bibles;

public class Book : IEquatable<Book>
{
    private readonly int _hashCode;

    public int Index { get; }

    public string Key { get; }

    public string Name { get; }

    public Chapter[] Chapters { get; }
    public int FirstChapterNumber { get; }

    public int LastChapterNumber { get; }

    public Chapter FirstChapter { get; }

    public Chapter LastChapter { get; }

    /// <summary>
    /// Builds every derived property from the given chapters in one pass. A null chapters argument
    /// makes OrderBy throw, and an empty one makes Min throw InvalidOperationException, so a book
    /// needs at least one chapter.
    /// </summary>
    public Book(int index, string key, string name, IEnumerable<Chapter> chapters)
    {
        Index = index;
        Key = key;
        Name = name;
        // Chapters are sorted by number, so callers can walk them in order. OrderBy is stable, so
        // chapters with the same number keep their input order.
        Chapters = chapters.OrderBy(c => c.Number).ToArray();
        FirstChapterNumber = Chapters.Min(c => c.Number);
        LastChapterNumber = Chapters.Max(c => c.Number);
        // The first and last chapters are found through GetChapter. With duplicate numbers this
        // picks the first of them in sorted order.
        FirstChapter = GetChapter(FirstChapterNumber);
        LastChapter = GetChapter(LastChapterNumber);
        // The hash is computed once here because every field it depends on is read-only.
        _hashCode = HashCodeHelper.GenerateHashCode(new[] { Chapters }, Index, Name);
    }

    /// <summary>
    /// Uses a linear search that returns null when no chapter has the number, such as asking for 51
    /// in a book with chapters 1 to 50.
    /// </summary>
    public Chapter GetChapter(int chapterNumber) 
        => Chapters.FirstOrDefault(c => c.Number == chapterNumber);

    public override int GetHashCode()
    {
        return _hashCode;
    }

    public override bool Equals(object obj)
    {
        return obj is Book book && Equals(book);
    }

    /// <summary>
    /// Equality checks Index, Name and the Chapters reference. Key plays no part in equality or in
    /// the hash.
    /// </summary>
    public bool Equals(Book other)
    {
        return !(other is null) &&
            Index == other.Index &&
            Name == other.Name &&
            Chapters == other.Chapters;
    }

    public static bool operator ==(Book lhs, Book rhs) => lhs.NullableEquals(rhs);

    public static bool operator !=(Book lhs, Book rhs) => !lhs.NullableEquals(rhs);
}
