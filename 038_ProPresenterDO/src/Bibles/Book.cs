/*
 * Immutable Bible book that holds its chapters sorted by number and resolves its first and last
 * chapters once, in the constructor. The hash code is also computed once, which holds because
 * every property is get-only. Equality compares Index, Name and Chapters, but not Key.
 */
using System.Text.Json.Serialization;
using Pro.Common.Utility;

namespace ProPresenter.DO.Bibles;

public class Book : IEquatable<Book>
{
    private readonly int _hashCode;
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public int      Index   { get; }
    public string   Key     { get; }
    public string   Name    { get; }

    public Chapter[]    Chapters            { get; }
    public int          FirstChapterNumber  { get; }
    public int          LastChapterNumber   { get; }

    /// <summary>
    /// Excluded from JSON because these point into Chapters and can be found again from
    /// FirstChapterNumber and LastChapterNumber.
    /// </summary>
    [JsonIgnore]
    public Chapter      FirstChapter    { get; }
    [JsonIgnore]
    public Chapter      LastChapter     { get; }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public Book(
        int                     index,
        string                  key,
        string                  name,
        IEnumerable<Chapter>    chapters)
    {
        Index   = index;
        Key     = key;
        Name    = name;

        Chapters = chapters
                .OrderBy(c => c.Number)
                .ToArray();

        // Min and Max throw on an empty sequence, so a book needs at least one chapter. Since
        // Chapters is already sorted, these equal the first and last elements' numbers.
        FirstChapterNumber = Chapters.Min(c => c.Number);
        LastChapterNumber  = Chapters.Max(c => c.Number);

        FirstChapter    = GetChapter(FirstChapterNumber);
        LastChapter     = GetChapter(LastChapterNumber);

        _hashCode       = HashCodeHelper.GenerateHashCode(new[] { Chapters }, Index, Name);
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public Chapter GetChapter(int chapterNumber)
    {
        // Linear search that returns null when no chapter has that number, e.g. asking for 0 in a
        // book numbered from 1.
        return Chapters.FirstOrDefault(c => c.Number == chapterNumber);
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public override int GetHashCode()
    {
        // Cached at construction; it stays valid because none of the values it covers can change
        // afterward.
        return _hashCode;
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public override bool Equals(object? obj)
    {
        // Any object that is not a Book, null included, is unequal.
        return
            obj is Book &&
            Equals((Book)obj);
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public bool Equals(Book? other)
    {
        return
            other != null &&
            Index == other.Index &&
            Name == other.Name &&
            Chapters == other.Chapters;
    }
    
    //-----------------------------------------------------------------------------------
    //
    //-----------------------------------------------------------------------------------
    public static bool operator == (Book? lhs, Book? rhs) { return lhs.NullableEquals(rhs); }
    public static bool operator != (Book? lhs, Book? rhs) { return !lhs.NullableEquals(rhs); }
}
