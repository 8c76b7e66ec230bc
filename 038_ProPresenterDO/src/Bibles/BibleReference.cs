namespace ProPresenter.DO.Bibles;

public readonly record struct BibleReference(
	int BookIndex,
	string? BookKey,
	string BookName,
	int ChapterNumber,
	int VerseNumber)
{
	/// <summary>
	/// BookName is null here despite its non-null type; IsValid treats it as invalid through the
	/// null check.
	/// </summary>
	public static readonly BibleReference Invalid = new(-1, null, null!, -1, -1);

	/// <summary>
	/// Gets a value indicating whether the current <see cref="BibleReference"/> is a valid reference.
	/// </summary>
	public bool IsValid => BookIndex >= 0 && string.IsNullOrWhiteSpace(BookName) is false && ChapterNumber > 0 && VerseNumber > 0;
}
