/*
 * Works with Bible references: turns typed text such as "John 3:16-18" into start and end
 * references, matches loosely written book names, steps verse by verse, clamps references into a
 * loaded Bible, formats them back to text, converts the serialized reference form and places
 * attribute ranges in verse text. ParseReferenceText reverses the text for MatchRegex and hands
 * the book part to MatchBook, which compares BuildBookNameVariations of both names. No state is
 * kept between calls.
 */
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Serialization;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;
using Group = System.Text.RegularExpressions.Group;

namespace ProPresenter.DO.Bibles;

using Presentation = Pro.SerializationInterop.RVProtoData.Presentation;

public static partial class BibleHelper
{
	/// <summary>
	/// Used on reversed text, so it reads from the end: one required digit run, up to three
	/// optional ones, each set among punctuation or whitespace, then the rest, which is the book
	/// name spelled backwards. Reading from the end keeps a leading book number, as in "1 John
	/// 3:16", inside the book part.
	/// </summary>
	[GeneratedRegex(@"^[\,\<\.\>\?\/\|\\\'\""\[\{\]\}\;\:\+\-_\=\s\*\(\)\&\^\%\$\#\@\!\~\`]*([0-9]+)[\,\<\.\>\?\/\|\\\'\""\[\{\]\}\;\:\+\-_\=\s\*\(\)\&\^\%\$\#\@\!\~\`]*([0-9]*)[\,\<\.\>\?\/\|\\\'\""\[\{\]\}\;\:\+\-_\=\s\*\(\)\&\^\%\$\#\@\!\~\`]*([0-9]*)[\,\<\.\>\?\/\|\\\'\""\[\{\]\}\;\:\+\-_\=\s\*\(\)\&\^\%\$\#\@\!\~\`]*([0-9]*)[\,\<\.\>\?\/\|\\\'\""\[\{\]\}\;\:\+\-_\=\s\*\(\)\&\^\%\$\#\@\!\~\`]*(.+)$")]
	private static partial Regex MatchRegex();
	private const string BookPattern = "(.+)";

	/// <summary>
	/// Yields eight spellings: the number with its GetOrdinal suffix, then the bare number, each
	/// joined to the name by nothing, ".", " " and ". ". For 2 and "Kings" the bare forms are
	/// "2Kings", "2.Kings", "2 Kings" and "2. Kings".
	/// </summary>
	public static IEnumerable<string> BuildNumberVariations(int number, string name)
	{
		string ordinal = number.ToString() + number.GetOrdinal();
		yield return ordinal + name;
		yield return ordinal + "." + name;
		yield return ordinal + " " + name;
		yield return ordinal + ". " + name;

		yield return number.ToString() + name;
		yield return number.ToString() + "." + name;
		yield return number.ToString() + " " + name;
		yield return number.ToString() + ". " + name;
	}

	public static Book? MatchBook(BibleBase bible, string bookName)
	{
		bookName = bookName.FoldDiacritics();
		// ToDictionary throws if two book names fold to the same key.
		Dictionary<string, Book>? books = bible.Books?.ToDictionary(b => b.Name.FoldDiacritics());

		if (books is null)
		{
			return default;
		}

		// An exact case-insensitive key match is the first test; the second accepts a book when
		// any of its name variations starts with any variation of the input, so "Gen" matches
		// "Genesis" and a numbered prefix written another way can still match.
		return books.FirstOrDefaultBy(
				(KeyValuePair<string, Book> kv) => string.Equals(kv.Key, bookName, StringComparison.OrdinalIgnoreCase),
				(KeyValuePair<string, Book> kv) =>
					BuildBookNameVariations(kv.Key)
				.Any(v =>
					BuildBookNameVariations(bookName)
					.Any(target =>
						v.StartsWith(
							target,
							StringComparison.OrdinalIgnoreCase)))).Value;
	}

	private static IEnumerable<string> BuildBookNameVariations(string bookName)
	{
		yield return bookName;

		// An empty separator array splits on whitespace, and the limit of 2 keeps the rest of the
		// name whole, so "2 Kings" gives "2" and "Kings". A name without whitespace yields only
		// itself.
		string[] data = bookName.Split([], 2);
		if (data.Length is 2)
		{
			string prefix = data[0].Trim();
			string name = data[1].Trim();

			//Roman numerals can resemble a number, but have a special ordinal (i.â†’1st)
			if (RomanNumeral.ParseRomanNumeral(prefix, out int integer))
			{
				foreach (string variation in BuildNumberVariations(integer, name))
				{
					yield return variation;
				}
			}

			//Sometimes, roman numberals can coerce into a number, so this check comes second (veri-earl)
			if (ParseNumber(prefix, out integer))
			{
				foreach (string variation in BuildNumberVariations(integer, name))
				{
					yield return variation;
				}
			}
		}
	}

	/// <summary>
	/// Returns true whenever HasNumbers matches, even if the matched text does not parse as an int;
	/// in that case, and when nothing matches, value is 0.
	/// </summary>
	private static bool ParseNumber(string data, out int value)
	{
		Match match = RegexFilters.HasNumbers.Match(data);
		if (match.Success is false || int.TryParse(match.Value, out value) is false)
		{
			value = 0;
		}
		return match.Success;
	}

	/// <summary>
	/// index is where the current verse starts in the output text. With verse numbers on, a
	/// superscript range covers the number and every attribute is pushed past it: verse 16, text
	/// "For God", an attribute at 4..7 and index 0 give superscript 0..2 and the attribute at 6..9;
	/// with combine set the next verse starts at 9.
	/// </summary>
	public static AttributeRange[] GetAttributeRanges(IEnumerable<VerseContent> contents, bool includeVerseNumbers, bool includeWordsOfJesus, bool combine)
	{
		List<AttributeRange> attributes = [];

		int index = 0;
		foreach (VerseContent verseContent in contents)
		{
			int verseLength = includeVerseNumbers is false ? 0 : BuildVerseNumber(verseContent.Key.Verse).Length;
			if (includeVerseNumbers)
			{
				attributes.Add(new AttributeRange(AttributeType.Superscript, new(index, verseLength + index)));
			}

			foreach (AttributeRange attribute in verseContent.Content.AttributeRanges)
			{
				if (attribute.Type is AttributeType.WordsOfJesus && includeWordsOfJesus is false)
				{
					continue;
				}
				// An attribute starting at 0 keeps its start at the verse start, so it also spans
				// the verse number; only its end is shifted.
				attributes.Add(new(attribute.Type, new(
					(attribute.Range.Start is 0 ? 0 : attribute.Range.Start + verseLength) + index,
					attribute.Range.End + verseLength + index)));
			}

			index += (combine ? verseContent.Content.Text.Length : 0) + verseLength;
		}

		return [.. attributes];
	}

	public static string BuildVerseNumber(Verse verse)
	{
		// A single verse prints only the start number; a range prints as "5-7".
		if (verse.StartNumber == verse.EndNumber)
		{
			return verse.StartNumber.ToString();
		}

		return $"{verse.StartNumber}-{verse.EndNumber}";
	}

	/// <summary>
	/// Stays within one book. A number inside the chapter's bounds that has no verse makes it
	/// recurse one step further, and those bounds end the recursion. Past the chapter it moves to
	/// the next chapter's first verse or the start of the previous chapter's last verse; past the
	/// book's chapters it returns Invalid.
	/// </summary>
	public static BibleReference NavigateBibleVerse(BibleBase bible, BibleReference reference, bool isForward)
	{
		if (reference.IsValid is false)
		{
			return BibleReference.Invalid;
		}

		int operation = isForward ? 1 : -1;
		int verseNumber = reference.VerseNumber + operation;
		Book book = bible.Books[reference.BookIndex];
		Chapter? chapter = book.GetChapter(reference.ChapterNumber);
		if (chapter is not null &&
			verseNumber >= chapter.FirstVerseNumber &&
			verseNumber <= chapter.LastVerseNumber)
		{
			Verse? verse = chapter.GetVerse(verseNumber);
			if (verse is null)
			{
				BibleReference newReference = new(reference.BookIndex, reference.BookKey, reference.BookName, reference.ChapterNumber, verseNumber);
				return NavigateBibleVerse(bible, newReference, isForward);
			}

			// Returning the range end going forward, or its start going back, makes the next step
			// leave a ranged verse: if GetVerse(5) gives a 5-7 verse, stepping forward returns 7,
			// so the next call tries 8.
			return new(reference.BookIndex, book.Key, book.Name, reference.ChapterNumber, isForward ? verse.EndNumber : verse.StartNumber);
		}

		int nextChapterNumber = reference.ChapterNumber + operation;
		if (nextChapterNumber >= book.FirstChapterNumber && nextChapterNumber <= book.LastChapterNumber)
		{
			Chapter nextChapter = book.Chapters.First(c => c.Number == nextChapterNumber);
			return new(reference.BookIndex, book.Key, book.Name, nextChapterNumber, isForward ? nextChapter.FirstVerseNumber : nextChapter.LastVerse.StartNumber);
		}

		return BibleReference.Invalid;
	}

	public static bool ParseReferenceText(BibleBase bible, string text, out BibleReference startReference, out BibleReference endReference)
	{
		bool result = false;
		startReference = default;
		endReference = default;

		if (bible is null || bible.Books is null)
		{
			return result;
		}

		text = text.FoldDiacritics();

		//John 3:16-18
		Match match = MatchRegex().Match(text.Inverse());
		if (match.Success)
		{
			// Sorting groups by position and reversing restores reading order with the book first.
			// For "John 3:16-18" the numbers are 3, 16 and 18, since blank optional groups are
			// dropped.
			IEnumerable<string> strings = match.Groups.Cast<Group>().Skip(1).OrderBy(g => g.Index).Reverse().Select(g => g.Value.Inverse());
			int[] values = [.. strings.Skip(1).Where(g => string.IsNullOrWhiteSpace(g) is false).Select(g => int.TryParse(g, out int refNum) ? refNum : 0)]; // [3, 16, 3, 18]
			string book = strings.First().Trim(); // "John"

			if (string.IsNullOrEmpty(book) is false)
			{
				Book? bibleBook = MatchBook(bible, book);
				if (bibleBook is not null)
				{
					// Four numbers are chapter:verse-chapter:verse, three chapter:verse-verse, two
					// a single verse, and one a whole chapter, ending at verse 1 if the chapter is
					// missing. Min and Max order the chapters in the four-number case and the
					// verses in the three-number case.
					switch (values.Length)
					{
						case 4:
							startReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, Math.Min(values[0], values[2]), values[1]);
							endReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, Math.Max(values[0], values[2]), values[3]);
							break;
						case 3:
							startReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, values[0], Math.Min(values[1], values[2]));
							endReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, values[0], Math.Max(values[1], values[2]));
							break;
						case 2:
							startReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, values[0], values[1]);
							endReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, values[0], values[1]);
							break;
						case 1:
							int lastVerse = 1;
							Chapter? chapter = bibleBook.GetChapter(values[0]);
							if (chapter is not null)
							{
								lastVerse = chapter.LastVerseNumber;
							}

							startReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, values[0], 1);
							endReference = new(bibleBook.Index, bibleBook.Key, bibleBook.Name, values[0], lastVerse);
							break;
					}

					result = true;
				}
			}
		}
		//Genesis, or Roman or Arabic version(I.Genesis vs 1.Genesis, etc)
		else
		{
			// With no number, the text must equal a whole folded book name, ignoring case, and the
			// reference spans the book from its first chapter to its last verse.
			Book? book = bible.Books.FirstOrDefault(b => b.Name.FoldDiacritics().Equals(text, StringComparison.InvariantCultureIgnoreCase));
			if (book is not null)
			{
				startReference = new(book.Index, book.Key, book.Name, book.FirstChapterNumber, 1);
				endReference = new(book.Index, book.Key, book.Name, book.LastChapterNumber, book.LastChapter.LastVerseNumber);

				result = true;
			}
		}

		return result;
	}

	/// <summary>
	/// Gives "Book 3:16-4:2" across chapters, "Book 3:16-18" within one chapter and "Book 3:16" for
	/// one verse, naming the start reference's book; it is empty with no books, no such book, or an
	/// invalid single reference.
	/// </summary>
	public static string GetReferenceText(BibleBase bible, BibleReference startReference, BibleReference endReference)
	{
		string text = string.Empty;

		if (bible is not null && bible.Books is not null && bible.Books.Any())
		{
			string? bookName = bible.GetBook(startReference)?.Name;
			if (string.IsNullOrEmpty(bookName)) { return string.Empty; }

			if (startReference.ChapterNumber != endReference.ChapterNumber)
			{
				text = bookName + " " + startReference.ChapterNumber.ToString() + ":" + startReference.VerseNumber.ToString() + "-" + endReference.ChapterNumber.ToString() + ":" + endReference.VerseNumber.ToString();
			}
			else if (startReference.VerseNumber != endReference.VerseNumber)
			{
				text = bookName + " " + startReference.ChapterNumber.ToString() + ":" + startReference.VerseNumber.ToString() + "-" + endReference.VerseNumber.ToString();
			}
			else if (startReference.IsValid)
			{
				text = bookName + " " + startReference.ChapterNumber.ToString() + ":" + startReference.VerseNumber.ToString();
			}
		}

		return text;
	}

	/// <summary>
	/// BookKey stays null, and a missing chapter or verse range gives 0, which fails IsValid.
	/// </summary>
	public static BibleReference ToStartReference(this Presentation.Types.BibleReference? protoBibleReference)
	{
		if (protoBibleReference is null)
		{
			return BibleReference.Invalid;
		}

		return new(
			(int)protoBibleReference.BookIndex,
			BookKey: null,
			protoBibleReference.BookName,
			protoBibleReference.ChapterRange?.Start ?? 0,
			protoBibleReference.VerseRange?.Start ?? 0);
	}

	public static BibleReference ToEndReference(this Presentation.Types.BibleReference? protoBibleReference)
	{
		if (protoBibleReference is null)
		{
			return BibleReference.Invalid;
		}

		return new(
			(int)protoBibleReference.BookIndex,
			BookKey: null,
			protoBibleReference.BookName,
			protoBibleReference.ChapterRange?.End ?? 0,
			protoBibleReference.VerseRange?.End ?? 0);
	}

	/// <summary>
	/// Counts as a Bible presentation only when both ends of the stored reference are valid.
	/// </summary>
	public static bool IsBible(this Presentation data)
	{
		if (data.BibleReference is Presentation.Types.BibleReference protoReference)
		{
			BibleReference startRef = protoReference.ToStartReference();
			BibleReference endRef = protoReference.ToEndReference();
			return startRef.IsValid && endRef.IsValid;
		}

		return false;
	}

	/// <summary>
	/// The chapter is clamped to the book's chapter numbers, falling back to the first chapter when
	/// GetChapter finds none, then the verse to that chapter's bounds; chapter 60 of a 50-chapter
	/// book becomes 50. An unknown book gives Invalid.
	/// </summary>
	public static BibleReference ValidateBibleReference(BibleBase bible, BibleReference reference)
	{
		Book? book = bible.GetBook(reference);
		if (book is null)
		{
			return BibleReference.Invalid;
		}


		Chapter chapter = book.GetChapter(reference.ChapterNumber.Clamp(book.FirstChapterNumber, book.LastChapterNumber)) ?? book.FirstChapter;
		int verseNumber = reference.VerseNumber.Clamp(chapter.FirstVerseNumber, chapter.LastVerseNumber);

		return new(book.Index, book.Key, book.Name, chapter.Number, verseNumber);
	}
}
