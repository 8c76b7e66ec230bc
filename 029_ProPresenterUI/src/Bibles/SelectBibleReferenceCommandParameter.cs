using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Bibles;

namespace ProPresenter.UI.Bibles;

/// <summary>
/// Encapsulates a book, chapter, and verse for use by the
/// <see cref="BibleTranslationTemplate"/>.
/// </summary>
public class SelectBibleReferenceCommandParameter
{
    /// <summary>
    /// Initializes a new instance of the <see cref="SelectBibleReferenceCommandParameter"/> class.
    /// </summary>
    /// <param name="book">
    /// Initializes <see cref="Book"/>.
    /// </param>
    /// <param name="chapter">
    /// Initializes <see cref="Chapter"/>.
    /// </param>
    /// <param name="verse">
    /// Initializes <see cref="Verse"/>.
    /// </param>
    public SelectBibleReferenceCommandParameter([NotNull] Book book, Chapter? chapter, Verse? verse)
    {
        // Book is required, while Chapter and Verse may be null to denote a whole book or a whole
        // chapter.
        this.Book = book ?? throw new ArgumentNullException(nameof(book), "The parameter book must never be null");
        // Null means no particular chapter is chosen.
        this.Chapter = chapter;
        // Null means no particular verse is chosen.
        this.Verse = verse;
    }

    /// <summary>
    /// Gets the <see cref="Book"/>.
    /// </summary>
    public Book Book { get; }

    /// <summary>
    /// Gets the <see cref="Chapter"/>.
    /// </summary>
    public Chapter? Chapter { get; }

    /// <summary>
    /// Gets the <see cref="Verse"/>.
    /// </summary>
    public Verse? Verse { get; }
}
