/*
 * Holds rich text as an ordered list of paragraphs made of runs, and addresses it with one flat
 * character index in which each paragraph takes its text length plus one position for its closing
 * mark. Editing methods turn that index into a paragraph and an offset, then into a run and an
 * offset, and split, insert, merge or remove runs and paragraphs. When an undo stack is set, they
 * record inverse actions on it. Each edit is wrapped in StartChange and FinishChange, so nested
 * edits send one DocumentChanged after the outermost call ends, and the shared document attributes
 * are rebuilt from the settings that paragraphs and runs have in common. Static methods write a
 * document to an entity and read it back: text and run formatting travel as RTF, while settings,
 * shared attributes and per-range custom attributes use separate entity properties. On each write,
 * custom attribute items already in the entity are matched to new entries and reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Text.Fills;
using Pro.Text.Reversibility;
using Pro.Text.Runs;
using Color = Pro.Entity.Color;
using ICustomAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute;
using IParagraph = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IParagraph;
using IUnderline = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline;
using LigatureStyle = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle;
using static Pro.Entity.IGraphics.Types;
using static Pro.Common.Collections.ObservableCollectionExtensions;
using static Pro.Common.Strings.UnicodeLineSeparators;

namespace Pro.Text
{
	/// <summary>
	/// Equality compares paragraph contents, document settings and list settings, but not the
	/// shared attributes or the undo stack. Enumerating the document yields its paragraphs in
	/// order.
	/// </summary>
	[DebuggerDisplay("{AllText}")]
	public class TextDocument : IEquatable<TextDocument>, IEnumerable<Paragraph>, ICloneable<TextDocument>
	{
		/// <summary>
		/// Clear and CloneAsEmpty read element 0, so both expect at least one paragraph here. The
		/// handler attached in the constructor keeps paragraph event subscriptions in step with
		/// this collection.
		/// </summary>
		private readonly ObservableCollection<Paragraph> _paragraphs = new();

		private TextDocumentSettings _settings = null!;
		private TextDocumentAttributes _attributes = null!;
		/// <summary>
		/// Nesting depth of StartChange and FinishChange. DocumentChanged is raised only when this
		/// is back at zero.
		/// </summary>
		private int _changeLevel = 0;
		/// <summary>
		/// Set by a real change made at any depth. FinishChange reports with false, so this flag is
		/// what lets the outermost FinishChange still fire after nested edits changed something.
		/// </summary>
		private bool _hasActualChanges;
		/// <summary>
		/// Filled on the first call to GetHashCode and returned on every later call.
		/// </summary>
		private int? _hashCode;
		private UndoStack? _undoStack;
		private ListSettingsCollection _listSettingsCollection = null!;

		/// <summary>
		/// While true, OnDocumentChanged returns at once, so edits made during deserialization
		/// neither rebuild the attributes nor raise events.
		/// </summary>
		public bool IsDeserializing { get; private set; }
		public TextDocumentSettings Settings
		{
			get => _settings;
			[MemberNotNull(nameof(_settings))]
			set
			{
				// The constructor makes the first assignment, when the field is still null and
				// there is no old handler to detach.
				if (_settings != null)
					Settings.SettingsChanged -= OnDocumentChanged;
				_settings = value;
				Settings.SettingsChanged += OnDocumentChanged;
				// Replacing the settings object counts as a real document change, even when the
				// values are the same.
				OnDocumentChanged();
			}
		}
		public TextDocumentAttributes Attributes
		{
			get => _attributes;
			[MemberNotNull(nameof(_attributes))]
			set
			{
				if (_attributes != null)
				{
					// An equal value is ignored completely: no AttributesChanged, no
					// resubscription and no document change.
					if (_attributes.Equals(value))
						return;

					_attributes.SettingsChanged -= OnDocumentChanged;
					_attributes.AppearanceChanged -= OnAppearanceChanged;
				}
				_attributes = value;
				// AttributesChanged fires before the new object gets the undo stack and its
				// handlers, so listeners see the new object before it is wired up.
				AttributesChanged?.Invoke();
				_attributes.SetUndoStack(UndoStack);
				_attributes.SettingsChanged += OnDocumentChanged;
				_attributes.AppearanceChanged += OnAppearanceChanged;
				OnDocumentChanged();
			}
		}
		public ListSettingsCollection ListSettingsCollection
		{
			get => _listSettingsCollection;
			[MemberNotNull(nameof(_listSettingsCollection))]
			set
			{
				// The check compares references, so assigning the same instance does nothing.
				// Unlike Settings and Attributes, replacing it does not raise a document change by
				// itself.
				if (_listSettingsCollection != value)
				{
					if (_listSettingsCollection != null)
						_listSettingsCollection.ListSettingsChanged -= OnListSettingsChanged;
					_listSettingsCollection = value;
					_listSettingsCollection.ListSettingsChanged += OnListSettingsChanged;
				}
			}
		}

		/// <summary>
		/// Runs from 0 to LastCharacterIndex, which covers every text character and every paragraph
		/// mark except the last one.
		/// </summary>
		public Range EntireRange => new(0, LastCharacterIndex);
		/// <summary>
		/// Each paragraph mark inside the range becomes one '\n', so a position in this string
		/// equals the same document character index.
		/// </summary>
		public string AllText => GetText(EntireRange);
		/// <summary>
		/// Builds the whole text string on every call.
		/// </summary>
		public bool HasText => !string.IsNullOrEmpty(AllText);
		public int ParagraphCount => _paragraphs.Count;
		public Paragraph this[int index] => _paragraphs[index];

		/// <summary>
		/// Each paragraph counts its text plus one mark, minus one overall. For paragraphs "ab" and
		/// "c": (3 + 2) - 1 = 4. Position 2 is the first mark, and 4 is the caret position after
		/// "c".
		/// </summary>
		public int LastCharacterIndex => _paragraphs.CountMany(p => p.TextLength + 1) - 1;

		public UndoStack? UndoStack
		{
			get => _undoStack;
			set
			{
				// The value is pushed to settings, list settings, existing paragraphs and
				// attributes. Paragraphs added later get it in InsertParagraph(int, Paragraph).
				_undoStack = value;

				Settings.UndoStack = value;
				ListSettingsCollection.UndoStack = value;
				_paragraphs.ForEach(p => p.UndoStack = value);
				_attributes.SetUndoStack(value);
			}
		}

		/// <summary>
		/// Raised by OnDocumentChanged only when the change depth is zero and a real change is
		/// pending.
		/// </summary>
		public event Action<TextDocument>? DocumentChanged;
		/// <summary>
		/// Passed on from the attributes and from any paragraph's appearance change, with no depth
		/// check.
		/// </summary>
		public event Action<TextDocument>? AppearanceChanged;
		public event Action? AttributesChanged;

		/// <summary>
		/// Starts with one empty paragraph, so character index 0 always resolves to a paragraph.
		/// </summary>
		public TextDocument()
			: this(true)
		{ }

		/*** Modification ***/
		// Paragraph functions
		private TextDocument(
			bool insertDefaultParagraph,
			TextDocumentSettings? settings = null,
			ListSettingsCollection? listSettingsCollection = null,
			TextDocumentAttributes? attributes = null)
		{
			// Attributes is set first. UndoStack is still null here, so the attributes are created
			// and wired without an undo stack. The setter's OnDocumentChanged call only reads
			// _attributes and the still-empty paragraph list.
			Attributes = attributes ?? new TextDocumentAttributes(UndoStack);
			Settings = settings ?? new TextDocumentSettings();
			ListSettingsCollection = listSettingsCollection ?? new ListSettingsCollection();

			// Any add or remove in the list raises a real document change, which still waits for
			// the outermost FinishChange when called inside an edit.
			_paragraphs.CollectionChanged += (s, e) =>
			{
				// Disable event when removing paragraphs - the removed paragraph becomes disconnected to populate its undo system
				if (e.OldItems is { } oldItems)
					oldItems.OfType<Paragraph>().ForEach(p =>
					{
						p.ParagraphChanged -= OnParagraphChanged;
						p.AppearanceChanged -= OnParagraphAppearanceChanged;
					});
				if (e.NewItems is { } newItems)
					newItems.OfType<Paragraph>().ForEach(p =>
					{
						p.ParagraphChanged += OnParagraphChanged;
						p.AppearanceChanged += OnParagraphAppearanceChanged;
					});
				OnDocumentChanged();
			};

			// Clone, CloneAsEmpty, SplitDocument and Subset pass false and add their own
			// paragraphs.
			if (insertDefaultParagraph)
				InsertParagraph(0);
		}

		public override int GetHashCode()
		{
			// Combines the paragraphs, the list settings and the settings object. The result is
			// stored in _hashCode and reused from then on.
			if (!_hashCode.HasValue)
				_hashCode = HashCodeHelper.GenerateHashCode(new IEnumerable[] { _paragraphs, ListSettingsCollection }, new object?[] { Settings });
			return _hashCode.Value;
		}
		public override bool Equals(object? obj) => obj is TextDocument other && Equals(other);
		/// <summary>
		/// The paragraph count is compared first as a cheap short-circuit. Settings are compared
		/// with the == operator of their type, and paragraphs and list settings item by item in
		/// order.
		/// </summary>
		public bool Equals(TextDocument? other) =>
			other != null &&
			_paragraphs.Count == other._paragraphs.Count &&
			Settings == other.Settings &&
			_paragraphs.ContentsMatchExactly(other._paragraphs) &&
			ListSettingsCollection.ContentsMatchExactly(other.ListSettingsCollection);

		public IEnumerator<Paragraph> GetEnumerator() => _paragraphs.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

		public void Clear()
		{
			// The first paragraph object is kept with its settings and only emptied, so the
			// document still has one paragraph afterwards.
			_paragraphs[0].Clear();
			_paragraphs.RemoveAtRange(1, _paragraphs.Count - 1);
		}

		/// <summary>
		/// Look-behind is used only when ContainsSelection reports no selection among the ranges.
		/// </summary>
		public RunSettings? GetActiveRunSettings(int characterIndex, Range[] ranges) => GetActiveRunSettings(characterIndex, !ranges.ContainsSelection());
		public RunSettings? GetActiveRunSettings(int characterIndex, bool lookBehind = true)
		{
			// FindParagraph turns the document index into an offset inside the paragraph, and
			// FindRun turns it again into an offset inside the run.
			Paragraph? paragraph = FindParagraph(ref characterIndex);
			return FindRun(paragraph, ref characterIndex, lookBehind)?.Settings;
		}
		/// <summary>
		/// The given settings are cloned, so the caller's objects are never attached to the
		/// document. The new paragraph always starts with one empty text run.
		/// </summary>
		public Paragraph AddParagraph(ParagraphSettings? paragraphSettings = null, RunSettings? runSettings = null)
		{
			StartChange();

			paragraphSettings = paragraphSettings?.Clone() ?? new ParagraphSettings();
			runSettings = runSettings?.Clone() ?? new RunSettings();

			Paragraph paragraph = new(paragraphSettings);
			paragraph.AddRun(new TextRun(string.Empty, runSettings));

			AddParagraph(paragraph);

			FinishChange();
			return paragraph;
		}
		/// <summary>
		/// Returns characterIndex + 1 when a paragraph was split, which is the start of the new
		/// paragraph. When the index is past the document, it returns characterIndex unchanged and
		/// appends a paragraph at the end.
		/// </summary>
		public int InsertParagraph(int characterIndex, ParagraphSettings? paragraphSettings = null)
		{
			StartChange();
			int index = InsertParagraphCore(characterIndex, paragraphSettings);
			FinishChange();
			return index;
		}
		/// <summary>
		/// Each line goes through InsertTextAndTabs, with a paragraph break between lines, all
		/// inside one undo commit. For "a\nb" inserted at 0: "a" gives 1, the break gives 2, and
		/// "b" gives 3, so 3 is returned as the caret.
		/// </summary>
		public int InsertTextAndParagraphs(int characterIndex, string text, RunSettings? settings = null)
		{
			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			// Unicode line and paragraph separators are handled against the current text before
			// the text is split on line breaks.
			if (UnicodeLineSeparators.ContainsAny(text))
			{
				text = NormalizeForInsertion(text, AllText, characterIndex);
			}

			int index = characterIndex;
			// StringSplitOptions.None keeps empty entries. "a\n\nb" gives three lines and so an
			// empty middle paragraph, and a trailing break gives a final empty paragraph.
			string[] lines = text.Split(LineBreaks.All, StringSplitOptions.None).ToArray();
			for (int i = 0; i < lines.Length; i++)
			{
				index = InsertTextAndTabs(index, lines[i], settings);
				if (i + 1 < lines.Length)
					index = InsertParagraph(index);
			}

			FinishChange();
			UndoStack?.EndCommit(autoFinalize: false);
			return index;
		}
		public int ReplaceTextAndParagraphs(Range range, string text, RunSettings? settings = null)
		{
			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			// Range.All is a marker value, so it is turned into concrete indices before any
			// removal.
			Range validRange = range == Range.All ? EntireRange : range;

			// No insertion, just removal
			RemoveCharacters(validRange, autoFinalize: false);

			// Insert the new characters
			int caret = InsertTextAndParagraphs(validRange.Start, text, settings);

			FinishChange();
			UndoStack?.EndCommit(autoFinalize: false);
			return caret;
		}

		// Run functions
		public int InsertTextAndTabs(int characterIndex, string text, RunSettings? settings = null)
		{
			// Text is split on '\t', and each tab becomes its own TabRun of count 1 between the
			// text pieces. For "a\tb" at 0: "a" gives 1, the tab gives 2, and "b" gives 3.
			StartChange();

			int index = characterIndex;
			string[] tabBlocks = text.Split('\t').ToArray();
			for (int i = 0; i < tabBlocks.Length; i++)
			{
				index = InsertText(index, tabBlocks[i], settings);
				if (i + 1 < tabBlocks.Length)
					index = InsertTabs(index, 1, settings);
			}

			FinishChange();
			return index;
		}
		/// <summary>
		/// The generator receives the settings InsertRun prepared: the given settings or those of
		/// the run at the index, cloned, with ExplicitGlyph cleared.
		/// </summary>
		public int InsertText(int characterIndex, string text, RunSettings? settings = null)
			=> InsertRun(characterIndex, (newSettings) => new TextRun(text, newSettings), settings);
		public int InsertTabs(int characterIndex, int tabCount, RunSettings? settings = null)
			=> InsertRun(characterIndex, (newSettings) => new TabRun(tabCount, newSettings), settings);

		public int ImportListSettings(TextDocument other, int listIndex)
		{
			// Returns -1 for an index outside the other document's list collection. Callers store
			// that as "no list".
			if (listIndex < 0 || listIndex >= other.ListSettingsCollection.Count)
				return -1;

			ListSettings otherListSettings = other.ListSettingsCollection[listIndex];
			// An equal list already in this document is reused, so importing the same list twice
			// does not add it twice.
			int existingIndex = ListSettingsCollection.IndexOf(otherListSettings);
			if (existingIndex >= 0)
				return existingIndex;

			ListSettingsCollection.AddList(otherListSettings.Clone(), out int addedIndex);
			return addedIndex;
		}
		public int InsertDocument(int characterIndex, TextDocument other)
		{
			// A document whose paragraphs hold no text is not inserted at all, even when it has
			// several empty paragraphs.
			string otherAllText = other.AllText;
			if (string.IsNullOrEmpty(otherAllText))
				return characterIndex;

			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			bool hasLineSeparators = UnicodeLineSeparators.ContainsAny(otherAllText);
			int index = characterIndex;
			int paragraphIndex = characterIndex;
			Paragraph? paragraph = FindParagraph(ref paragraphIndex);
			// The second test is true whenever the first is, so the condition is simply a
			// paragraph with non-empty text. A paragraph that holds only whitespace still counts
			// as having text.
			bool shouldAppendToParagraph = paragraph != null && (!string.IsNullOrEmpty(paragraph.AllText) || !string.IsNullOrWhiteSpace(paragraph.AllText));
			for (int i = 0; i < other._paragraphs.Count; i++)
			{
				Paragraph otherParagraph = other._paragraphs[i];

				ParagraphSettings otherParagraphSettings = otherParagraph.Settings.Clone();
				// List indices refer to the other document's collection, so they are remapped into
				// this one.
				if (otherParagraphSettings.ListIndex >= 0)
					otherParagraphSettings.ListIndex = ImportListSettings(other, otherParagraphSettings.ListIndex);

				if (i == 0 && paragraph != null)
				{
					// Into an empty target paragraph, the first source paragraph brings only its
					// settings. Into a paragraph with text, its runs are appended, unless it is a
					// list item, which starts a new paragraph first.
					if (!shouldAppendToParagraph)
					{
						paragraph.AssignSettings(otherParagraphSettings);
					}
					else if (shouldAppendToParagraph && otherParagraphSettings.IsPartOfList)
					{
						index = InsertParagraph(index, otherParagraphSettings);
					}

					foreach (RunBase run in otherParagraph)
					{
						// The lambda ignores the settings it is given, so each cloned run keeps
						// its own settings, ExplicitGlyph included.
						index = InsertRun(index, _ => run.Clone());
					}

					if (i + 1 < other.ParagraphCount)
					{
						index = InsertParagraph(index);
					}
				}
				else
				{
					// After a break, the paragraph at the current index is the one just created,
					// and it takes the source paragraph's settings.
					int paragraphCharacterIndex = index;
					FindParagraph(ref paragraphCharacterIndex)!.AssignSettings(otherParagraphSettings);

					foreach (RunBase run in otherParagraph)
					{
						index = InsertRun(index, _ => run.Clone());
					}

					if (i + 1 < other.ParagraphCount)
					{
						index = InsertParagraph(index);
					}
				}
			}

			if (hasLineSeparators)
			{
				// Only the inserted range is checked for separators. The returned index accounts
				// for separators removed without a paragraph break.
				index = NormalizeUnicodeLineAndParagraphSeparators(new Range(characterIndex, index));
			}

			FinishChange();
			UndoStack?.EndCommit(autoFinalize: false);
			return index;
		}

		public void IndentList(Range[] ranges, bool increase)
		{
			// An empty array returns before StartChange, so no change is reported.
			if (ranges.IsEmpty())
				return;

			StartChange();
			ranges.ForEach(r => IndentList(r, increase));
			FinishChange();
		}
		/// <summary>
		/// Changes only list paragraphs, one level per call. Level 0 cannot be outdented.
		/// </summary>
		public void IndentList(Range range, bool increase)
		{
			StartChange();
			IterateParagraphs(range, paragraph =>
			{
				ParagraphSettings? settings = paragraph.Settings;
				if (settings == null || !settings.IsPartOfList)
					return;

				// Don't outdent past the first level
				if (increase || (!increase && settings.LevelIndex > 0))
				{
					// Add a new list level; it will always appear at the default tab stop unless a custom tab stop already exists
					if (increase)
					{
						settings.LevelIndex++;
						// A tab stop is added at the next default position so the new level has a
						// stop to land on.
						settings.TabStops.AddStopAtNextDefaultPosition();
					}
					else
						settings.LevelIndex--;
					TabStopCollection tabStops = settings.TabStops;
					double initialPosition = settings.LeftIndent + settings.FirstLineIndent;
					// The distance from the current first-line position (left plus first-line
					// indent) to the next or previous stop. If that position is 0 and the next
					// stop is at 36, LeftIndent grows by 36.
					double desiredPosition = (increase ? tabStops.FindNextStopPosition(initialPosition, out _, true) : tabStops.FindPreviousStopPosition(initialPosition, out _, true)) - initialPosition;
					settings.LeftIndent += desiredPosition;
				}
			});
			FinishChange();
		}
		public void RemoveList(int characterIndex)
		{
			// The index is checked on its own first, so an index outside any list paragraph
			// returns without starting a change.
			if (!IsPartOfList(characterIndex))
				return;

			StartChange();
			ParagraphSettings? settings = FindParagraph(ref characterIndex)?.Settings;
			if (settings != null)
			{
				// Clearing both indices takes the paragraph out of its list. Its indents are kept.
				settings.LevelIndex = -1;
				settings.ListIndex = -1;
			}
			FinishChange();
		}
		/// <summary>
		/// One removal inside its own undo commit. At a paragraph mark, the next paragraph is
		/// merged into this one.
		/// </summary>
		public void RemoveCharacter(int characterIndex)
		{
			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			// Find the paragraph and remove the character; if it's empty, remove it
			RemoveCharacterCore(characterIndex);

			// Compact empty runs again
			CompactRuns();
			FinishChange();

			UndoStack?.EndCommit(autoFinalize: false);
		}
		public int RemoveCharacters(Range range, bool autoFinalize = true) => RemoveCharacters([range], autoFinalize);
		public int RemoveCharacters(Range[] ranges, bool autoFinalize = true)
		{
			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));

			StartChange();
			// Ranges are processed last to first, so removing a later range never shifts the start
			// of an earlier one still to be processed.
			foreach (Range range in ranges.Compact().Sort().Reverse())
			{
				Range validRange = range == Range.All ? EntireRange : range;
				int remainingToRemove = validRange.End - validRange.Start;
				// Characters are removed one by one at the same Start, because everything after it
				// moves left by one after each removal.
				while (remainingToRemove > 0)
				{
					int previousLast = LastCharacterIndex;

					// Remove the character at the start of the range
					RemoveCharacter(validRange.Start);

					// Subtract the additional amount we can assume are removed in case there were multiple paragraphs
					remainingToRemove -= Math.Max(1, previousLast - LastCharacterIndex);
				}
			}
			FinishChange();

			UndoStack?.EndCommit(autoFinalize: autoFinalize);
			return ranges.FirstIndex();
		}
		public void ResetLeftIndenting(int characterIndex)
		{
			StartChange();
			// Only the paragraph containing characterIndex is reset. Both indents go to 0.
			ParagraphSettings? settings = FindParagraph(ref characterIndex)?.Settings;
			if (settings != null)
			{
				settings.LeftIndent = 0;
				settings.FirstLineIndent = 0;
			}
			FinishChange();
		}

		/// <summary>
		/// Collects the text between the clamped bounds, writing "\n" for each paragraph mark it
		/// crosses. For "ab" and "c" with range (1, 4): "b" is added (i = 2), then the mark gives
		/// "\n" (i = 3), then "c" (i = 4), giving "b\nc".
		/// </summary>
		public string GetText(Range range)
		{
			ClampRange(range, out int start, out int end);

			// Find the start paragraph
			string str = string.Empty;

			int realCharacterIndex = start;
			Paragraph? paragraph = FindParagraph(ref realCharacterIndex);

			for (int i = start; i < end;)
			{
				// Determine where to start within the paragraph
				int paragraphCharacterIndex = i;
				paragraph = FindParagraph(ref paragraphCharacterIndex);

				if (paragraph != null)
				{
					// Paragraph character index + 1 includes the paragraph mark
					// Paragraph characters without the paragraph mark
					int paragraphTotal = paragraph.TextLength;

					// An offset equal to the paragraph's text length is its mark position.
					if (paragraphCharacterIndex == paragraphTotal)
					{
						str += "\n";

						// Jump past the line break
						++i;
					}
					else
					{
						// Stops at whichever comes first, the end of the range or the end of the
						// paragraph's text, so a mark is never read from the paragraph text.
						int lengthToAdd = Math.Min(end - i, paragraphTotal - paragraphCharacterIndex);

						str += paragraph.AllText.Substring(paragraphCharacterIndex, lengthToAdd);

						// Jump past the total characters we just added
						i += lengthToAdd;
					}
				}
			}

			return str;
		}

		public Range FindWord(int characterIndex)
		{
			// Clamped to the last text position, so an index at the end looks at the final
			// character instead of past it.
			characterIndex = characterIndex.Clamp(0, LastCharacterIndex - 1);

			string docAllText = AllText;
			if (characterIndex < 0 || string.IsNullOrEmpty(docAllText))
				return Range.Empty;

			// On a non-whitespace character the word ends at whitespace. On whitespace the span
			// ends at the next non-whitespace, so the whole run of spaces is returned. For "ab cd"
			// at 4: the previous space is at 2 and there is no next one, which gives (3, 5).
			Predicate<char> isWhitespace = !char.IsWhiteSpace(docAllText[characterIndex]) ? char.IsWhiteSpace : c => !char.IsWhiteSpace(c);
			int previousSpaceIndex = docAllText.FindLastIndex(isWhitespace, characterIndex);
			int nextSpaceIndex = docAllText.FindIndex(isWhitespace, characterIndex);
			return new Range(previousSpaceIndex == -1 ? 0 : previousSpaceIndex + 1, nextSpaceIndex == -1 ? LastCharacterIndex : nextSpaceIndex);
		}
		/// <summary>
		/// Moves to the end of the current word, or past whitespace to the end of the next word.
		/// For "ab cd": from 0 it returns 2, and from 2 it skips to 'c' and returns 5.
		/// </summary>
		public int FindWordEnd(int characterIndex) // Free of initial characterIndex preprocessing, as it is semantically different
		{
			string text = AllText;
			int findNextWhiteSpace(int index) => text.FindIndex(char.IsWhiteSpace, index);
			int findNextText(int index) => text.FindIndex(c => !char.IsWhiteSpace(c), index);
			int validIndex(int index) => index >= 0 ? index : LastCharacterIndex;

			characterIndex = characterIndex.Clamp(0, LastCharacterIndex - 1);
			if (characterIndex < 0)
				return 0;
			// At the last character, the word end is the document end.
			if (characterIndex == LastCharacterIndex - 1)
				return LastCharacterIndex;

			char atCurrent = text[characterIndex];
			char atNext = text[characterIndex + 1];

			// Inside a word (this and the next character are both non-whitespace), the next
			// whitespace is the end. Otherwise the search first moves to the next text character.
			if (!char.IsWhiteSpace(atCurrent) && !char.IsWhiteSpace(atNext))
				return validIndex(findNextWhiteSpace(characterIndex));

			characterIndex = findNextText(characterIndex);
			return validIndex(findNextWhiteSpace(characterIndex));
		}
		/// <summary>
		/// Moves to the start of the current word, or to the previous word when already at a word
		/// start. For "ab cd": from 4 it returns 3, and from 3 the previous character is a space,
		/// so it returns 0.
		/// </summary>
		public int FindWordStart(int characterIndex) // Free of initial characterIndex preprocessing, as it is semantically different
		{
			string text = AllText;
			int findPrecedingWhiteSpace(int index) => text.FindLastIndex(char.IsWhiteSpace, index);
			int findPrecedingText(int index) => text.FindLastIndex(c => !char.IsWhiteSpace(c), index);

			characterIndex = characterIndex.Clamp(0, LastCharacterIndex - 1);
			if (characterIndex <= 0)
				return 0;

			char atCurrent = text[characterIndex];
			char atPrevious = text[characterIndex - 1];

			// Both this and the previous character are inside a word, so the start is one past the
			// preceding whitespace. Math.Max turns "none found" (-1 + 1) into 0.
			if (!char.IsWhiteSpace(atPrevious) && !char.IsWhiteSpace(atCurrent))
				return Math.Max(0, findPrecedingWhiteSpace(characterIndex) + 1);

			characterIndex = findPrecedingText(characterIndex - 1);
			return Math.Max(0, findPrecedingWhiteSpace(characterIndex) + 1);
		}
		/// <summary>
		/// Steps back by one text element (a grapheme cluster) within the paragraph, so the caret
		/// does not land inside a surrogate pair or combining sequence. From a paragraph start it
		/// moves one back, onto the previous paragraph's mark.
		/// </summary>
		public int FindPreviousCharacterIndex(int characterIndex)
		{
			characterIndex = characterIndex.Clamp(0, LastCharacterIndex);
			int inParagraphIndex = characterIndex;
			Paragraph? paragraph = FindParagraph(ref inParagraphIndex);
			if (paragraph is null || inParagraphIndex <= 0)
				return Math.Max(0, characterIndex - 1);
			// The paragraph's start in document terms is characterIndex - inParagraphIndex, and
			// the boundary found inside the paragraph is added to it.
			return characterIndex - inParagraphIndex + FindPreviousBoundary(paragraph.AllText, inParagraphIndex);
		}
		public int FindNextCharacterIndex(int characterIndex)
		{
			int lastCharacterIndex = LastCharacterIndex;
			characterIndex = characterIndex.Clamp(0, lastCharacterIndex);
			int inParagraphIndex = characterIndex;
			Paragraph? paragraph = FindParagraph(ref inParagraphIndex);
			// At or past the paragraph's text end, the step crosses the mark by one position,
			// capped at the document end.
			if (paragraph is null || inParagraphIndex >= paragraph.TextLength)
				return Math.Min(lastCharacterIndex, characterIndex + 1);
			return characterIndex - inParagraphIndex + FindNextBoundary(paragraph.AllText, inParagraphIndex);
		}
		/// <summary>
		/// Walks text elements from the start of the paragraph and keeps the last element start
		/// below index. With elements of length 2 and 1 at 0 and 2, index 3 gives 2 and index 2
		/// gives 0.
		/// </summary>
		private static int FindPreviousBoundary(string text, int index)
		{
			int previous = 0;
			for (int i = 0; i < index; i += StringInfo.GetNextTextElementLength(text, i))
				previous = i;
			return previous;
		}
		/// <summary>
		/// Advances element by element until past index, so an index inside an element jumps to
		/// that element's end. With a first element of length 2, both 0 and 1 give 2.
		/// </summary>
		private static int FindNextBoundary(string text, int index)
		{
			int next = 0;
			while (next <= index)
				next += StringInfo.GetNextTextElementLength(text, next);
			return next;
		}

		/// <summary>
		/// FindParagraph maps a mark position to the end of its own paragraph, so only offset 0 of
		/// a paragraph counts. For "ab" and "c", index 3 is a start and index 2 is not.
		/// </summary>
		public bool IsParagraphStart(int characterIndex)
		{
			return
				characterIndex >= 0 &&
				FindParagraph(ref characterIndex) != null &&
				characterIndex == 0;
		}
		public bool IsPartOfList(int characterIndex)
		{
			// Negative indices are rejected first, because FindParagraph takes them as "no
			// paragraph".
			if (characterIndex < 0)
				return false;

			ParagraphSettings? settings = FindParagraph(ref characterIndex)?.Settings;
			return settings?.IsPartOfList is true;
		}
		public bool IsParagraphLeftIndented(int characterIndex)
		{
			if (characterIndex < 0)
				return false;

			ParagraphSettings? settings = FindParagraph(ref characterIndex)?.Settings;
			// A paragraph counts as indented when either its left indent or its first-line indent
			// is non-zero.
			return settings != null && (settings.LeftIndent != 0 || settings.FirstLineIndent != 0);
		}
		public bool IsParagraphEmpty(int characterIndex)
		{
			// A negative or out-of-range index counts as an empty paragraph.
			if (characterIndex < 0)
				return true;

			Paragraph? paragraph = FindParagraph(ref characterIndex);
			return paragraph == null || paragraph.TextLength == 0;
		}

		public void Trim()
		{
			// Trimming the left end first does not move the right end's position relative to
			// LastCharacterIndex, which TrimRight reads again.
			StartChange();
			TrimLeft();
			TrimRight();
			FinishChange();
		}
		/// <summary>
		/// Counts leading whitespace across runs and paragraphs, then removes it in one range.
		/// Paragraphs " " and "  x" give 1 + 1 (mark) + 2 = 4, and range (0, 4) is removed.
		/// </summary>
		public int TrimLeft()
		{
			StartChange();

			// Calculate the number of whitespace characters at the beginning
			int ws = 0;
			bool done = false;
			foreach (Paragraph paragraph in _paragraphs)
			{
				foreach (RunBase run in paragraph)
				{
					string str = run.PlainText;
					for (int i = 0; i < str.Length && !done; ++i)
					{
						if (char.IsWhiteSpace(str[i]))
							++ws;
						else
							done = true;
					}

					if (done)
						break;
				}

				if (done)
					break;
				// The mark counts as whitespace only when the whole paragraph was whitespace,
				// since done is still false here.
				++ws;
			}

			// If any characters were white noise, remove them
			if (ws > 0)
				RemoveCharacters(new Range(0, ws));

			FinishChange();
			return ws;
		}
		/// <summary>
		/// Mirror of TrimLeft, counting from the end. For "x " and " ": the last paragraph gives 1
		/// plus 1 for the mark before it, and "x " gives 1 more, so ws = 3. LastCharacterIndex is
		/// 4, and range (1, 4) leaves "x".
		/// </summary>
		public int TrimRight()
		{
			StartChange();

			// Calculate the number of whitespace characters at the end
			int ws = 0;
			bool done = false;
			foreach (Paragraph paragraph in _paragraphs.Reverse())
			{
				foreach (RunBase run in paragraph.Reverse())
				{
					string str = run.PlainText;
					for (int i = str.Length - 1; i >= 0 && !done; --i)
					{
						if (char.IsWhiteSpace(str[i]))
							++ws;
						else
							done = true;
					}

					if (done)
						break;
				}

				if (done)
					break;
				// For a whitespace-only paragraph counted from the end, this extra one stands for
				// the mark between it and the paragraph before.
				++ws;
			}

			// If any characters were white noise, remove them
			if (ws > 0)
			{
				int startWhiteNoise = LastCharacterIndex - ws;
				RemoveCharacters(new Range(startWhiteNoise, LastCharacterIndex));
			}

			FinishChange();
			return ws;
		}

		public void IterateParagraphs(Range[]? ranges, Action<Paragraph> iterator)
		{
			// A null or empty array returns before StartChange, so no change is reported.
			if (ranges == null || ranges.IsEmpty())
				return;

			StartChange();
			ranges.ForEach(r => IterateParagraphs(r, iterator));
			FinishChange();
		}
		/// <summary>
		/// Calls the iterator once for each paragraph that touches the range. The range end is
		/// inclusive, so a range ending on a paragraph start also visits that paragraph.
		/// </summary>
		public void IterateParagraphs(Range range, Action<Paragraph> iterator)
		{
			if (range == Range.All)
				range = EntireRange;

			StartChange();
			for (int characterIndex = range.Start; characterIndex <= range.End;)
			{
				int realCharacterIndex = characterIndex;
				Paragraph? paragraph = FindParagraph(ref realCharacterIndex);
				if (paragraph == null)
					break;

				iterator(paragraph);

				// Go from the next predicted position character
				characterIndex += (1 + paragraph.TextLength - realCharacterIndex);
			}
			FinishChange();
		}

		/// <summary>
		/// Each range is handled on its own inside one outer change. With splitRuns, the runs are
		/// cut at every range's bounds.
		/// </summary>
		public void IterateRuns(Range[]? ranges, bool splitRuns, Action<RunBase> iterator)
		{
			if (ranges == null || ranges.IsEmpty())
				return;

			StartChange();
			ranges.ForEach(r => IterateRuns(r, splitRuns, iterator));
			FinishChange();
		}
		/// <summary>
		/// Passes each run in the range to the iterator. With splitRuns, runs are first cut at the
		/// range bounds, so the iterator sees only the part inside. CompactRuns then joins pieces
		/// whose settings were left equal.
		/// </summary>
		public void IterateRuns(Range range, bool splitRuns, Action<RunBase> iterator)
		{
			if (range == Range.All)
				range = EntireRange;
			else if (range.End < 0 || range.Start > LastCharacterIndex)
				return;

			StartChange();

			// If the range is a single point, we want to bias the last run of the previous paragraph
			bool isSinglePoint = range.Start == range.End;

			for (int characterIndex = range.Start; characterIndex <= range.End;)
			{
				int realCharacterIndex = characterIndex;
				Paragraph? paragraph = FindParagraph(ref realCharacterIndex);
				if (paragraph == null)
					break;

				// Skip the paragraph terminator
				int paragraphTotal = paragraph.TextLength;
				// A mark between paragraphs has no run and is stepped over. An empty paragraph
				// goes on so its single empty run can still be visited.
				if (realCharacterIndex == paragraphTotal && paragraphTotal > 0)
				{
					++characterIndex;
					continue;
				}

				// Find the run within the paragraph at the specified character index
				int runRealCharacterIndex = realCharacterIndex;
				// Look-behind is needed in an empty paragraph, where the only run has length 0 and
				// would never exceed the offset.
				RunBase? run = FindRun(paragraph, ref runRealCharacterIndex, paragraph.TextLength <= 0 || isSinglePoint);
				if (run == null)
				{
					// Unexpected result, break
					break;
				}

				// Moves to the end of the found run. Empty paragraphs and single-point ranges add
				// one more, or the loop would keep finding the same run.
				characterIndex += (run.Length - runRealCharacterIndex);
				if (isSinglePoint || paragraph.TextLength == 0)
					++characterIndex;

				// Split off any beginning run
				if (splitRuns && runRealCharacterIndex > 0)
				{
					// Split returns the tail after the offset. For run "abcdef" at offset 2 with
					// range (2, 4): the tail "cdef" is inserted after the head and becomes the run
					// being worked on, and characterIndex is 6.
					RunBase? runBeginning = SplitRun(run, runRealCharacterIndex);
					if (runBeginning != null)
					{
						paragraph.InsertRun(runBeginning, paragraph.GetRunIndex(run) + 1);
						run = runBeginning;
					}
				}

				// Split the unnecessary ending portion to limit the iteration
				if (splitRuns && characterIndex >= range.End)
				{
					// Cuts off what lies past range.End. Continuing the example: 4 - (6 - 4) = 2
					// keeps "cd" and inserts "ef" after it, so the iterator sees "cd".
					RunBase? runEnding = SplitRun(run, run.Length - (characterIndex - range.End));
					if (runEnding != null)
					{
						paragraph.InsertRun(runEnding, paragraph.GetRunIndex(run) + 1);
					}
				}

				iterator(run);
			}

			CompactRuns();
			FinishChange();
		}

		/// <summary>
		/// Document ranges leave out the mark. For "ab" and "c" the iterator sees (0, 2) and (3,
		/// 4).
		/// </summary>
		public void IterateAllParagraphs(Action<Range, Paragraph> iterator)
		{
			int index = 0;
			foreach (Paragraph paragraph in _paragraphs)
			{
				iterator(new Range(index, index + paragraph.TextLength), paragraph);
				index += (paragraph.TextLength + 1);
			}
		}
		/// <summary>
		/// Ranges are in document coordinates. Each paragraph adds one after its runs for its mark,
		/// and an empty run gets a zero-length range.
		/// </summary>
		public void IterateAllRuns(Action<Range, RunBase> iterator)
		{
			int index = 0;
			foreach (Paragraph paragraph in _paragraphs)
			{
				foreach (RunBase run in paragraph)
				{
					iterator(new Range(index, index + run.Length), run);
					index += run.Length;
				}
				++index; // Always account for the paragraph terminator
			}
		}

		/// <summary>
		/// Moves the text from index to the end into a new document. That document gets clones of
		/// the settings, list settings and attributes, and the moved paragraph objects themselves.
		/// The whole move is one undo commit.
		/// </summary>
		public TextDocument SplitDocument(int index)
		{
			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			index = index.Clamp(0, LastCharacterIndex);
			TextDocument newDocument = new(false, Settings.Clone(), ListSettingsCollection.Clone(), Attributes.Clone());

			// At the end of the checks, the flag is true at either document end and strictly
			// inside a paragraph's text. In those cases a paragraph break is inserted at index, so
			// the paragraphs to move start exactly at index.
			bool atBounds = index == 0 || index == LastCharacterIndex;
			if (!atBounds)
			{
				int paragraphCharIndex = index;
				Paragraph? paragraph = FindParagraph(ref paragraphCharIndex);
				if (paragraph != null)
				{
					atBounds = paragraphCharIndex > 0 && paragraphCharIndex < paragraph.TextLength;
					if (!atBounds && paragraphCharIndex == paragraph.TextLength)
						++index; // Final paragraph character point, increment by one to start at the beginning of next paragraph
				}
			}
			// If we are in the middle of a paragraph, insert a paragraph and calculate the index
			if (atBounds)
				index = InsertParagraph(index);

			// After the optional break, index is a paragraph start, so the paragraph found there
			// is the first one to move.
			int paragraphIndex = GetParagraphIndex(FindParagraph(ref index)!);

			// Keyed by reference, so runs that shared one MediaTextFill instance still share a
			// single clone after the move.
			Dictionary<MediaTextFill, MediaTextFill> clones = new(ReferenceEqualityComparer.Instance);

			// Loop through the source document until the end, adding paragraphs and removing them from here
			while (paragraphIndex < _paragraphs.Count)
			{
				Paragraph paragraph = _paragraphs[paragraphIndex];
				foreach (RunBase run in paragraph)
				{
					if (run.Settings.Fill is MediaTextFill media)
					{
						if (!clones.TryGetValue(media, out MediaTextFill? clone))
						{
							clone = (MediaTextFill)media.Clone();
							clones.Add(media, clone);
						}
						// The fill is replaced on the run's own settings before the paragraph
						// moves, so the moved runs no longer hold the source fill instance.
						run.Settings.Fill = clone;
					}
				}
				newDocument.AddParagraph(paragraph);
				// Removing at the same index each time works through the tail, because the next
				// paragraph moves down into that slot.
				RemoveParagraph(paragraphIndex);
			}

			FinishChange();
			UndoStack?.EndCommit(autoFinalize: true);
			return newDocument;
		}
		public TextDocument Subset(Range range) => Subset([range]);
		/// <summary>
		/// Copies the ranges into a new document and leaves this document unchanged. Pieces from
		/// one range that cross a mark go into separate paragraphs. The first piece of each later
		/// range is appended to the last paragraph the previous range filled.
		/// </summary>
		public TextDocument Subset(Range[] ranges)
		{
			// Create a new document, insert a paragraph and give it the same settings as the existing paragraph
			TextDocument newDocument = new(false, Settings.Clone(), ListSettingsCollection.Clone(), Attributes.Clone());
			Paragraph? paragraph = null;
			foreach (Range range in ranges)
			{
				ClampRange(range, out int start, out int end);

				// Loop through the source document until the end, adding paragraphs and removing them from here
				int characterIndex = start;
				bool hasMultipleParagraphs = false;
				while (characterIndex < end)
				{
					int paragraphCharacterIndex = characterIndex;
					Paragraph? currentParagraph = FindParagraph(ref paragraphCharacterIndex);
					if (currentParagraph == null)
						break;

					// A new target paragraph is started for the first piece overall and after
					// every mark crossed inside a range.
					if (hasMultipleParagraphs || paragraph == null)
						paragraph = newDocument.AddParagraph(currentParagraph.Settings);

					// A paragraph that starts here and ends by the range end is copied whole, and
					// the step past its mark is included.
					if (paragraphCharacterIndex == 0 && characterIndex + currentParagraph.TextLength <= end)
					{
						currentParagraph.CloneItems().ForEach(paragraph.AddRun);
						characterIndex += (currentParagraph.TextLength + 1);
					}
					else
					{
						int runCharacterIndex = paragraphCharacterIndex;

						// Only pull single runs from partial paragraphs
						// Source will be modified heavily as we go, so just always use the first run index
						RunBase? run = FindRun(currentParagraph, ref runCharacterIndex, true)?.Clone();
						while (run != null && characterIndex < end)
						{
							// Remove old start
							if (runCharacterIndex != 0)
								run = run.Split(runCharacterIndex)!;

							// Remove any ending characters if it exceeds the copy bounds
							if (run.Length > end - characterIndex)
								run.Split(end - characterIndex);

							paragraph.AddRun(run);

							// Increase running range bounds by the length of the run
							characterIndex += run.Length;

							// Modify the paragraph character index since we've lost the beginning portion
							paragraphCharacterIndex += run.Length;

							// Continue using the first run index
							runCharacterIndex = paragraphCharacterIndex;
							// Without look-behind, an offset on a run boundary gives the following
							// run, and the paragraph's text end gives null, which ends the loop.
							run = FindRun(currentParagraph, ref runCharacterIndex, false)?.Clone();
						}
						// One position is added for the mark after a partial paragraph, whether or
						// not the range reaches it.
						++characterIndex; // Manually increment another by one for the terminator
					}
					hasMultipleParagraphs = true;
				}
			}
			return newDocument;
		}
		/// <summary>
		/// Turns Range.All into the entire range, then clamps Start to at least 0 and End to at
		/// most LastCharacterIndex. Start is not capped and End is not raised.
		/// </summary>
		private void ClampRange(Range range, out int start, out int end)
		{
			if (range == Range.All)
				range = EntireRange;

			start = Math.Max(range.Start, 0);
			end = Math.Min(range.End, LastCharacterIndex);
		}

		public void MergeDocument(TextDocument? other, bool prepend = false)
		{
			// Disallow empty documents
			if (other != null && !other.Any())
				return;

			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			int index = 0;
			// The other document's paragraph objects are inserted as they are, not cloned. With
			// prepend, the counter keeps their order at the front: paragraphs P and Q go to
			// indices 0 and 1.
			other?.ForEach(p => InsertParagraph(prepend ? index++ : _paragraphs.Count, p));

			FinishChange();
			UndoStack?.EndCommit(autoFinalize: true);
		}
		/// <summary>
		/// Deep copy of settings, list settings, attributes, paragraphs and runs. Events and the
		/// undo stack are not copied, and the wrapping change sends at most one notification.
		/// </summary>
		public TextDocument Clone()
		{
			TextDocument newDocument = new(false, Settings.Clone(), ListSettingsCollection.Clone(), Attributes.Clone());
			newDocument.StartChange();
			foreach (Paragraph oldParagraph in this)
			{
				Paragraph newParagraph = new(oldParagraph.Settings.Clone());
				foreach (RunBase oldRun in oldParagraph)
				{
					newParagraph.AddRun(oldRun.Clone());
				}
				newDocument.AddParagraph(newParagraph);
			}
			newDocument.FinishChange();
			return newDocument;
		}
		/// <summary>
		/// Keeps only the formatting of the first paragraph and its first run, in one paragraph
		/// with an empty text run.
		/// </summary>
		public TextDocument CloneAsEmpty()
		{
			TextDocument newDocument = new(insertDefaultParagraph: false, Settings.Clone(), ListSettingsCollection.Clone(), Attributes?.Clone());

			Paragraph oldParagraph = _paragraphs.First();
			RunBase nsRun = oldParagraph.First();

			Paragraph newParagraph = new(oldParagraph.Settings.Clone() ?? new ParagraphSettings());
			TextRun newRun = new(string.Empty, nsRun.Settings.Clone() ?? new RunSettings());
			newParagraph.AddRun(newRun);
			newDocument.AddParagraph(newParagraph);
			return newDocument;
		}
		/// <summary>
		/// Walks each paragraph's runs from last to first, so removing a run never shifts one still
		/// to be visited. For runs "a"(S), "b"(S) and ""(T): the empty run is dropped, then "b" is
		/// merged into "a", giving "ab".
		/// </summary>
		public void CompactRuns()
		{
			// Remove any runs that are empty or repeated first
			StartChange();
			foreach (Paragraph paragraph in _paragraphs)
			{
				for (int runIndex = paragraph.RunCount - 1; runIndex >= 0; --runIndex)
				{
					RunBase run = paragraph[runIndex];
					// Despite its name, this is the run before the current one, which receives the
					// merge.
					RunBase? runNext = runIndex - 1 < 0 ? null : paragraph[runIndex - 1];

					if (run.IsEmpty)
					{
						// Dump additional empty runs
						if (paragraph.RunCount > 1)
							paragraph.RemoveRun(run);
					}
					else if (runNext != null && runNext.CanMerge(run) && run.Settings == runNext.Settings)
					{
						// Append this text to the previous run, and dump this one
						runNext.MergeFrom(run);
						paragraph.RemoveRun(run);
					}
				}
			}
			FinishChange();
		}

		/// <summary>
		/// Applies the separator handling to the whole document.
		/// </summary>
		public void NormalizeUnicodeLineAndParagraphSeparators() => NormalizeUnicodeLineAndParagraphSeparators(EntireRange);

		// Returns the new end of the normalized range - i.e. `range.End` less the number of separator
		// characters removed before it without a replacing paragraph break.
		private int NormalizeUnicodeLineAndParagraphSeparators(Range range)
		{
			string documentText = AllText;
			// Exits early without a commit or change when the text has no such separators.
			if (!UnicodeLineSeparators.ContainsAny(documentText))
				return range.End;

			// Widen the range over adjacent separators and horizontal whitespace
			int neighborhoodStart = range.Start;
			// The range is widened over separators and horizontal whitespace on both sides, so a
			// separator run that starts just outside the range is still handled as a whole.
			while (neighborhoodStart > 0 && documentText[neighborhoodStart - 1].IsSeparatorOrHorizontalWhitespace())
				neighborhoodStart--;
			int neighborhoodEnd = range.End;
			while (neighborhoodEnd < documentText.Length && documentText[neighborhoodEnd].IsSeparatorOrHorizontalWhitespace())
				neighborhoodEnd++;

			// Only edits anchored in the neighborhood are applied
			(int Index, bool PreserveParagraph)[] edits = UnicodeLineSeparators.PlanEdits(documentText).Where(edit => edit.Index >= neighborhoodStart && edit.Index < neighborhoodEnd).ToArray();
			if (edits.Length == 0)
				return range.End;

			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();
			// Each edit removes the separator at its index. When PreserveParagraph is false, a
			// real paragraph break is inserted in its place, so the text length stays the same.
			foreach ((int index, bool preserveParagraph) in edits)
			{
				RemoveCharacterCore(index);
				if (!preserveParagraph)
					InsertParagraphCore(index);
			}
			// Merge any runs left empty by the edits back into their neighbors
			CompactRuns();
			FinishChange();
			UndoStack?.EndCommit(autoFinalize: true);

			// Only removals with no replacing break shorten the text before range.End. With End 10
			// and such edits at 3 and 7, 8 is returned.
			int removedAboveInsertion = edits.Count(edit => edit.PreserveParagraph && edit.Index < range.End);
			return range.End - removedAboveInsertion;
		}

		/// <summary>
		/// Both are cloned, so the caller's objects are never attached. Each setter raises a
		/// document change.
		/// </summary>
		public void AssignSettings(TextDocumentSettings settings, TextDocumentAttributes attributes)
		{
			Settings = settings.Clone();
			Attributes = attributes.Clone();
		}
		/// <summary>
		/// Pushes the shared attribute values down to every paragraph and run, property by
		/// property. This is not wrapped in a change, so each setter reports on its own.
		/// </summary>
		public void ForceToDefaultSettings()
		{
			if (_attributes.ParagraphSettings != null)
			{
				// Iterate over the document's settings
				foreach (TextDocumentAttributeHelper.PropertyAttributeMap map in TextDocumentAttributeHelper.ParagraphSettingsPropertiesWithAttributes)
				{
					// Use the attribute settings value to find the defacto "default" setting
					object? value = map.Property.GetValue(_attributes.ParagraphSettings);

					// Enforce this value on all paragraphs
					foreach (Paragraph paragraph in _paragraphs.Where(p => p.Settings != null))
						SetParagrapSettingsAttributeValue(paragraph.Settings, map.Property, value!, map.Attribute!);
				}
			}
			if (_attributes.RunSettings != null)
			{
				foreach (TextDocumentAttributeHelper.PropertyAttributeMap pi in TextDocumentAttributeHelper.RunSettingsPropertiesWithAttributes)
				{
					// Use the attribute settings value to find the defacto "default" setting
					object? value = pi.Property.GetValue(_attributes.RunSettings);

					// Apply directly to every paragraph - direct call is faster
					if (pi.Attribute?.Type == TextAttributeType.Fill)
					{
						// Each run gets its own clone of the fill, so no two runs share one fill
						// instance.
						_paragraphs.SelectMany(p => p).ForEach(r => pi.Property.SetValue(r.Settings, ((TextFillBase?)value)?.Clone()));
					}
					else
					{
						_paragraphs.SelectMany(p => p).ForEach(r => pi.Property.SetValue(r.Settings, value));
					}
				}
			}
		}
		/// <summary>
		/// Callers that set this to true must set it back to false, or no further change is ever
		/// reported.
		/// </summary>
		public void SetIsDeserializing(bool value) => IsDeserializing = value;

		private int InsertParagraphCore(int characterIndex, ParagraphSettings? paragraphSettings = null)
		{
			// Returns characterIndex + 1 when a split happened. When no paragraph holds the index,
			// a paragraph is appended at the end and the index is returned unchanged.
			int index = characterIndex;

			// Find existing paragraph to split up
			Paragraph? paragraph = FindParagraph(ref characterIndex);
			if (paragraph != null)
			{
				// Without given settings, the new paragraph copies the settings of the paragraph
				// being split.
				ParagraphSettings validParagraphSettings = paragraphSettings?.Clone() ?? paragraph.Settings.Clone();

				// Split the paragraph, adjust the index accordingly
				Paragraph? newParagraph = SplitParagraph(paragraph, Math.Min(characterIndex, paragraph.TextLength), validParagraphSettings);
				if (newParagraph != null)
				{
					index++;

					// Insert it just after this paragraph
					InsertParagraph(GetParagraphIndex(paragraph) + 1, newParagraph);
				}
			}
			else
			{
				Paragraph newParagraph = new(paragraphSettings?.Clone() ?? new ParagraphSettings());
				newParagraph.AddRun(new TextRun(string.Empty, new RunSettings()));
				AddParagraph(newParagraph);
			}

			return index;
		}
		/// <summary>
		/// FindRun without look-behind gives no run at the paragraph's text end. For paragraph
		/// "ab", offset 2 is the mark, so the next paragraph's runs move into this one and that
		/// paragraph is removed.
		/// </summary>
		private void RemoveCharacterCore(int characterIndex)
		{
			int paragraphCharacterIndex = characterIndex;
			Paragraph? paragraph = FindParagraph(ref paragraphCharacterIndex);
			if (paragraph == null)
				return;

			// Process the run deletion routines
			int runCharacterIndex = paragraphCharacterIndex;
			RunBase? run = FindRun(paragraph, ref runCharacterIndex, false);

			// Delete the character
			if (run != null)
			{
				run.RemoveCharacter(runCharacterIndex);
			}
			else
			{
				// If it's the paragraph mark, merge the next paragraph into this one instead
				int adjacentCharacterIndex = characterIndex + 1;
				Paragraph? adjacentParagraph = FindParagraph(ref adjacentCharacterIndex);
				if (adjacentParagraph != null)
				{
					// The runs are moved as they are, not cloned. Neighbouring runs with equal
					// settings are joined later by CompactRuns.
					adjacentParagraph.ForEach(paragraph.AddRun);
					RemoveParagraph(GetParagraphIndex(adjacentParagraph));
				}
			}
		}

		private void AddParagraph(Paragraph paragraph)
		{
			// Appending goes through the same path as any insertion, so undo recording and the
			// undo stack assignment are never skipped.
			InsertParagraph(_paragraphs.Count, paragraph);
		}
		private void InsertParagraph(int index, Paragraph paragraph)
		{
			// The paragraph takes the document's undo stack before it joins the list. The commit's
			// undo removes it at the same index, and its redo inserts it again.
			paragraph.UndoStack = UndoStack;
			_paragraphs.Insert(index, paragraph);
			UndoStack?.Commit(UndoActionTypes.Text.ToAction(consecutive: false), () => RemoveParagraph(index), () => InsertParagraph(index, paragraph));
		}
		private void RemoveParagraph(int index)
		{
			// The paragraph object is kept in the closure, so undo puts back the same instance at
			// the same index.
			Paragraph paragraph = _paragraphs[index];
			_paragraphs.RemoveAt(index);
			UndoStack?.Commit(UndoActionTypes.Text.ToAction(consecutive: false), () => InsertParagraph(index, paragraph), () => RemoveParagraph(index));
		}

		/// <summary>
		/// Turns a document index into a paragraph and an offset inside it. characterCounter + i is
		/// paragraph i's mark position. For "ab" and "c": index 2 gives "ab" at offset 2 (its
		/// mark), and index 3 gives "c" at offset 0. Negative or past-end indices give null.
		/// </summary>
		private Paragraph? FindParagraph(ref int characterIndex)
		{
			if (characterIndex >= 0)
			{
				int characterCounter = 0;
				for (int i = 0; i < _paragraphs.Count; ++i)
				{
					Paragraph paragraph = _paragraphs[i];
					characterCounter += paragraph.TextLength;

					if (characterCounter + i >= characterIndex && characterIndex >= 0)
					{
						// This is the actual character index within the document
						characterIndex = paragraph.TextLength - ((characterCounter + i) - characterIndex);
						return paragraph;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Turns a paragraph offset into a run and an offset inside it. On a boundary, look-behind
		/// picks the earlier run. For runs "ab" and "cd" at offset 2: with look-behind "ab" at
		/// offset 2, without it "cd" at 0.
		/// </summary>
		private static RunBase? FindRun(Paragraph? paragraph, ref int characterIndex, bool lookBehind = true)
		{
			if (paragraph != null && characterIndex >= 0)
			{
				int characterCounter = 0;
				for (int i = 0; i < paragraph.RunCount; ++i)
				{
					RunBase run = paragraph[i];
					characterCounter += run.Length;

					if (lookBehind && characterCounter >= characterIndex ||
						!lookBehind && characterCounter > characterIndex)
					{
						// This is the actual character index within the document
						characterIndex = run.Length - (characterCounter - characterIndex);
						return run;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Creates a run with the prepared settings, puts it after the run at the index (or first
		/// in the paragraph), and returns the index after it. For run "abcd", inserting "X" at
		/// offset 2 splits it into "ab" and "cd" and places "X" between them.
		/// </summary>
		private int InsertRun(int characterIndex, Func<RunSettings?, RunBase> newRunGenerator, RunSettings? settings = null)
		{
			UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction(consecutive: false));
			StartChange();

			int paragraphCharacterIndex = characterIndex;
			Paragraph? paragraph = FindParagraph(ref paragraphCharacterIndex);

			int runCharacterIndex = paragraphCharacterIndex;
			RunBase? currentRun = FindRun(paragraph, ref runCharacterIndex);

			// This is the new normalized RunSettings for the new run - strip out the GlyphOverride
			RunSettings? s = settings ?? currentRun?.Settings ?? new RunSettings();
			RunSettings runSettings = s.Clone();
			runSettings.ExplicitGlyph = null;

			RunBase newRun = newRunGenerator(runSettings);

			int insertIndex = currentRun == null ? 0 : paragraph?.GetRunIndex(currentRun) ?? 0;

			// Self-contained rules about where the text should be inserted
			if (currentRun != null)
			{
				// inserting into the middle? split the run
				if (runCharacterIndex > 0 && runCharacterIndex < currentRun.Length)
				{
					// The tail goes right after the current run, so the new run is placed between
					// head and tail.
					RunBase? newRunFromSplit = SplitRun(currentRun, runCharacterIndex);
					if (newRunFromSplit != null)
						paragraph?.InsertRun(newRunFromSplit, insertIndex + 1);
				}
				else if (paragraphCharacterIndex == 0)
				{
					// At a paragraph start, look-behind gives the first run at offset 0, so this
					// makes the new run go in at index 0, before it.
					insertIndex--; // left align - insert prior to the current first run.
				}
			}

			characterIndex += newRun.Length;
			paragraph?.InsertRun(newRun, insertIndex + 1);

			// A run inserted next to one with equal settings is joined with it here.
			CompactRuns();
			FinishChange();
			UndoStack?.EndCommit(autoFinalize: false);
			return characterIndex;
		}

		// Will mutate the start paragraph accordingly
		private Paragraph? SplitParagraph(Paragraph paragraph, int characterIndex, ParagraphSettings? paragraphSettings = null)
		{
			// Moves everything after the offset into a new paragraph and returns it. The original
			// paragraph keeps the head. An offset past the text, or no run found, gives null and
			// no change.
			if (paragraph == null || characterIndex > paragraph.TextLength)
				return null;

			// Locate the run at the calculated paragraph character index
			RunBase? originalRun = FindRun(paragraph, ref characterIndex);
			paragraphSettings = paragraphSettings != null ? paragraphSettings.Clone() : paragraph.Settings?.Clone() ?? new ParagraphSettings();

			if (originalRun == null)
				return null;

			// Create a new paragraph with the run split
			Paragraph newParagraph = new(paragraphSettings);
			int runIndex = paragraph.GetRunIndex(originalRun) + 1;
			// Split can fail, for example at a run's end. Then only the runs after it move, and
			// the new paragraph may start with no run.
			RunBase? tempRun = SplitRun(originalRun, characterIndex);
			if (tempRun != null)
				newParagraph.AddRun(tempRun);

			// Add new runs to the new paragraph by iterating after the run
			while (runIndex < paragraph.RunCount)
			{
				originalRun = paragraph[runIndex];
				paragraph.RemoveRunAt(runIndex);
				newParagraph.AddRun(originalRun);
			}
			return newParagraph;
		}
		private RunBase? SplitRun(RunBase run, int characterIndex)
		{
			// Checks CanSplit first, so a failed split gives null instead of a call to Split.
			return run == null || !run.CanSplit(characterIndex) ? null : run.Split(characterIndex);
		}

		private int GetParagraphIndex(Paragraph paragraph)
		{
			// Compares by reference, since paragraph equality compares content and two equal
			// paragraphs can be in the list.
			return _paragraphs.FindIndex(p => ReferenceEquals(p, paragraph));
		}

		/*** Change Flow ***/
		// Apply is implicit at this level, as the Text class is an abstraction of entity level operations
		// While not strictly necessary, the TextDocument does not provide a cancel routine, however, other layers can do this beyond apply->ignore
		private void StartChange()
		{
			// Each call must be matched by a FinishChange, or the depth never returns to zero and
			// no further DocumentChanged is raised.
			++_changeLevel;
		}
		private void FinishChange()
		{
			--_changeLevel;
			// Passes false so that finishing alone reports nothing. A notification goes out only
			// if a real change was flagged during the change.
			OnDocumentChanged(false);
		}

		private void OnAppearanceChanged() => AppearanceChanged?.Invoke(this);
		private void OnDocumentChanged() => OnDocumentChanged(hasActualChanges: true);
		private void OnDocumentChanged(bool hasActualChanges)
		{
			// Suppress all layout events during deserialization.  Set to false when complete to rebuild the layout pass
			if (IsDeserializing)
				return;

			// The flag stays set at depth > 0, so the outermost FinishChange still knows something
			// changed.
			if (hasActualChanges)
				_hasActualChanges = true;

			// Only fire if the level is 0 and there are actual changes to report
			if (_changeLevel == 0 && _hasActualChanges)
			{
				// Copy the attribute settings and capture an undo action if the document has changed
				if (UndoStack != null && UndoStack.IsRecording)
				{
					TextDocumentAttributes attributesClone = Attributes.Clone();
					UndoStack?.Commit(() => Attributes = attributesClone, () => { });
				}

				// Settings changes on the attributes are held back while they are rebuilt, so they
				// do not feed back into this method.
				Attributes.BeginSuppressOnSettingsChanged();

				// Determine the overall document settings
				Paragraph? fp = _paragraphs.FirstOrDefault();
				RunBase? fr = _paragraphs.SelectMany(p => p).FirstOrDefault();

				bool wasAllSuperscript = false;
				// If there are multiple paragraphs, and the first run is a superscript, we can't consider that the "average" of all things
				if (fr?.Settings is not null && fr.Settings.ScriptLevel != 0)
				{
					// When there is more than one run, the first run with ScriptLevel 0 supplies
					// the shared run values, and they are copied whether or not all runs agree. If
					// every run has a non-zero level, fr is null and run values are left as they
					// are.
					if (_paragraphs.Sum(p => p.Count()) > 1)
					{
						// Find the first non-superscript'd run, and use that instead.
						fr = _paragraphs.SelectMany(p => p).FirstOrDefault(r => r.Settings?.ScriptLevel == 0);
						wasAllSuperscript = true;
					}
				}

				// Apply to the Attributes - use direct calls since it's faster
				foreach (TextDocumentAttributeHelper.PropertyAttributeMap pi in TextDocumentAttributeHelper.ParagraphSettingsPropertiesWithAttributes)
				{
					if (fp == null)
						break;
					object value = pi.Property.GetValue(fp.Settings)!;
					// For tab stops, always take the first paragraph's values
					IEnumerable<ParagraphSettings> ps = _paragraphs.Select(p => p.Settings);
					// A paragraph value is shared only if every paragraph has the same value,
					// compared with Equals. Tab stops always come from the first paragraph.
					if (ps.All(s => Equals(s.GetType().GetProperty(pi.Property.Name)?.GetValue(s), value)) || pi.Attribute?.Type == TextAttributeType.TabStops)
						SetParagrapSettingsAttributeValue(_attributes.ParagraphSettings, pi.Property, value!, pi.Attribute ?? new TextDocumentAttribute(TextAttributeType.None));
				}
				foreach (TextDocumentAttributeHelper.PropertyAttributeMap pi in TextDocumentAttributeHelper.RunSettingsPropertiesWithAttributes)
				{
					if (fr == null)
						break;
					// Stroke colour is not gathered while the shared stroke is hidden.
					if (pi.Property.Name == nameof(RunSettings.StrokeColor) && !_attributes.RunSettings!.IsStrokeVisible)
						continue;

					object? value = pi.Property.GetValue(fr.Settings);
					// A run value becomes the shared one only if every run agrees with the chosen
					// run. Fills are cloned, so the attributes never hold a run's own fill
					// instance.
					if (_paragraphs.SelectMany(p => p).Select(r => r.Settings).All(s => Equals(s?.GetType().GetProperty(pi.Property.Name)?.GetValue(s), value)) || wasAllSuperscript)
					{
						if (pi.Attribute?.Type == TextAttributeType.Fill)
							pi.Property.SetValue(_attributes.RunSettings, ((TextFillBase?)value)?.Clone());
						else
							pi.Property.SetValue(_attributes.RunSettings, value);
					}
				}

				// Capture an undo action if the document has changed
				if (UndoStack != null && UndoStack.IsRecording)
				{
					TextDocumentAttributes? attributesClone = Attributes?.Clone() ?? new TextDocumentAttributes(UndoStack);
					UndoStack?.Commit(() => { }, () => Attributes = attributesClone);
				}

				Attributes?.EndSuppressOnSettingsChanged();

				// Cleared before the event, so handlers that edit the document start a fresh
				// cycle.
				_hasActualChanges = false;
				DocumentChanged?.Invoke(this);
			}
		}
		/// <summary>
		/// Tab stops are copied stop by stop into the target's existing collection, keeping that
		/// object. Other properties are set only if they have a public setter.
		/// </summary>
		private static void SetParagrapSettingsAttributeValue(ParagraphSettings settings, PropertyInfo pi, object value, TextDocumentAttribute attribute)
		{
			if (attribute.Type == TextAttributeType.TabStops)
			{
				TabStopCollection? sourceTabStops = value as TabStopCollection;
				if (sourceTabStops is not null)
				{
					settings.TabStops.Clear();
					sourceTabStops.ForEach(t => settings.TabStops.AddStop(t.Position, t.Type));
				}
			}
			else if (pi.GetSetMethod() is not null)
			{
				pi.SetValue(settings, value);
			}
		}

		/// <summary>
		/// Paragraph changes flow into the same path as document edits, so they wait for the
		/// outermost FinishChange as well.
		/// </summary>
		private void OnParagraphChanged(Paragraph paragraph) => OnDocumentChanged();
		private void OnParagraphAppearanceChanged(Paragraph paragraph) => OnAppearanceChanged();
		private void OnListSettingsChanged(ListSettingsCollection listSettings) => OnDocumentChanged();

		/// <summary>
		/// Null-aware equality that ends up in Equals(TextDocument).
		/// </summary>
		public static bool operator ==(TextDocument? lhs, TextDocument? rhs) => lhs.NullableEquals(rhs);
		public static bool operator !=(TextDocument? lhs, TextDocument? rhs) => !lhs.NullableEquals(rhs);

		/// <summary>
		/// Remembers which run each entity custom attribute was written for or read from. The table
		/// is keyed by attribute instance and holds its entries weakly, so a collected attribute
		/// drops out. RunAnchors uses it to line up old items with new entries.
		/// </summary>
		private static readonly ConditionalWeakTable<ICustomAttribute, RunBase> WrittenForRun = [];

		/// <summary>
		/// Family names, compared ignoring case. When the RTF font's family is one of them,
		/// SyncedOriginalFont keeps the entity's font instead.
		/// </summary>
		private static readonly HashSet<string> MacStandInFamilies = new(System.StringComparer.OrdinalIgnoreCase)
		{ "Helvetica", "Times", "Courier", "Symbol", "Arial" };

		/// <summary>
		/// One custom attribute to write: the run's document range, the run itself and the kind of
		/// value.
		/// </summary>
		private readonly record struct CustomAttributeEntry(Range Range, RunBase Run, CustomAttributeKind Kind)
		{
			public RunSettings Settings => Run.Settings;
		}

		private enum CustomAttributeKind
		{
			/// <summary>
			/// The order of these members is the order of entries within one run.
			/// </summary>
			OriginalFontSize, OriginalFont, Capitalization, Fill, Chord, PreserveFillColor
		}

		// EntityFactory is intentionally not nullable, but it's safe to assume there is not a go-between with a null value
		// that calls this function.
		public static void SerializeToEntity(IEntityFactory? entityFactory, TextDocument textDocument, Pro.Entity.IGraphics.Types.IText entity)
		{
			// Writes the document settings, then the text and run formatting as UTF-8 RTF,
			// margins, shadow, shared attributes (creating the attributes object if missing),
			// custom attributes and chord settings. The factory is used only for parts the entity
			// does not have yet.
			entity.VerticalAlignment.Set(textDocument.Settings.Alignment.ToEntityDocumentAlignment());
			entity.Transform.Set(textDocument.Settings.Transform.ToEntityTextTransform());
			entity.TransformDelimiter.Set(textDocument.Settings.TransformDelimiter);
			entity.ScaleBehavior.Set(textDocument.Settings.ScaleMode.ToEntityScaleBehavior());
			entity.RtfData.Set(Encoding.UTF8.GetBytes(textDocument.ToRTF()));
			SerializeMargins(textDocument.Settings.Margins, entity.Margins.Value!);
			SerializeShadow(textDocument.Settings.Shadow, entity.Shadow.Value!);
			IText.Types.IAttributes? entityAttributes = entity.Attributes.Value;
			if (entityAttributes == null)
			{
				entityAttributes = entityFactory!.Create<IText.Types.IAttributes>();
				entity.Attributes.Set(entityAttributes);
			}
			SerializeAttributes(entityFactory, textDocument.Attributes, entityAttributes);
			SerializeCustomAttributes(entityFactory, textDocument, entityAttributes);
			SerializeChordPro(entityFactory, textDocument.Settings.ChordPro, entity);
		}

		/// <summary>
		/// Same RTF bytes that SerializeToEntity writes, without touching an entity.
		/// </summary>
		public static byte[] SerializeRtf(TextDocument textDocument) => Encoding.UTF8.GetBytes(textDocument.ToRTF());

		public static void SerializeCustomAttributesToEntity(IEntityFactory? entityFactory, TextDocument textDocument, IText.Types.IAttributes entityAttributes)
			=> SerializeCustomAttributes(entityFactory, textDocument, entityAttributes);

		private static void SerializeMargins(Margins margins, IEdgeInsets entity)
		{
			// Copies the four margins one to one.
			entity.Left.Set(margins.Left);
			entity.Top.Set(margins.Top);
			entity.Right.Set(margins.Right);
			entity.Bottom.Set(margins.Bottom);
		}
		// entityFactory is intentionally not nullable, but it's safe to assume there is not a go-between with a null value
		// that calls this function.
		private static void SerializeAttributes(IEntityFactory? entityFactory, TextDocumentAttributes attributes, IText.Types.IAttributes entityAtrributes)
		{
			// Shared paragraph and run settings go into separate parts of the entity attributes.
			SerializeParagraphSettingsToAttributes(entityFactory, attributes.ParagraphSettings, entityAtrributes);
			SerializeRunSettingsToAttributes(entityFactory, attributes.RunSettings, entityAtrributes);
		}
		// Reuses the existing attribute bricks whose kind still matches, so they are updated in place;
		// everything else is removed and re-added.
		private static void SerializeCustomAttributes(IEntityFactory? entityFactory, TextDocument textDocument, IText.Types.IAttributes entityAtrributes)
		{
			// Media fill ids are captured before any item is removed or rewritten, so
			// SeparateRepeats can compare against them.
			List<ICustomAttribute> existing = entityAtrributes.CustomAttributes.Items.ToList();
			List<(int Start, Guid Uuid)> persistedMediaFills = PersistedMediaFills(existing);
			List<CustomAttributeEntry> entries = CustomAttributeEntries(textDocument);

			int[] matches = Match(entries, existing);
			HashSet<int> matched = matches.Where(match => match >= 0).ToHashSet();

			// Unmatched items are removed from last to first, so the indices of earlier ones stay
			// valid.
			for (int index = existing.Count - 1; index >= 0; index--)
			{
				if (!matched.Contains(index))
					entityAtrributes.CustomAttributes.RemoveAt(index);
			}

			List<(int Start, IMedia Media)> mediaFills = [];
			// Matched items keep their relative order, and inserting new ones at ascending entry
			// indices leaves the list in exactly the order of the entries.
			for (int entryIndex = 0; entryIndex < entries.Count; entryIndex++)
			{
				CustomAttributeEntry entry = entries[entryIndex];

				bool isInsertion = matches[entryIndex] < 0;
				ICustomAttribute customAttribute = isInsertion ? entityFactory!.Create<ICustomAttribute>() : existing[matches[entryIndex]];
				customAttribute.Range.Set(new IntRange(entry.Range.Start, entry.Range.End));
				SerializeCustomAttribute(entityFactory, entry, customAttribute.Attribute);
				// Only media fills with a non-empty id are collected for repeat separation.
				if (customAttribute.Attribute.Value is ICustomAttribute.Types.IAttribute.IMediaFill mediaFill && mediaFill.Value!.Media.Value!.Uuid.Value != Guid.Empty)
					mediaFills.Add((entry.Range.Start, mediaFill.Value.Media.Value));

				if (isInsertion)
					entityAtrributes.CustomAttributes.Insert(entryIndex, customAttribute);
				// Ties the item to its run for the next write, whether it was reused or new.
				WrittenForRun.AddOrUpdate(customAttribute, entry.Run);
			}
			SeparateRepeatedMediaFillIds(mediaFills, persistedMediaFills);
		}

		/// <summary>
		/// Start position and media id of each media fill item as it was before this write.
		/// </summary>
		private static List<(int Start, Guid Uuid)> PersistedMediaFills(List<ICustomAttribute> customAttributes)
		{
			List<(int Start, Guid Uuid)> persisted = [];
			foreach (ICustomAttribute customAttribute in customAttributes)
			{
				if (customAttribute.Attribute.Value is ICustomAttribute.Types.IAttribute.IMediaFill mediaFill)
					persisted.Add((customAttribute.Range.Value!.Start, mediaFill.Value!.Media.Value!.Uuid.Value));
			}
			return persisted;
		}
		private static void SeparateRepeatedMediaFillIds(List<(int Start, IMedia Media)> mediaFills, List<(int Start, Guid Uuid)> persistedMediaFills)
		{
			// SeparateRepeats returns one id per media fill, in the same order. Only ids that
			// differ from the current one are written back.
			IReadOnlyList<Guid> finalIds = TextMediaFillIds.SeparateRepeats(mediaFills.Select(fill => (fill.Start, fill.Media.Uuid.Value)).ToList(), persistedMediaFills);
			for (int index = 0; index < mediaFills.Count; index++)
			{
				if (finalIds[index] != mediaFills[index].Media.Uuid.Value)
					mediaFills[index].Media.Uuid.Set(finalIds[index]);
			}
		}

		// Entries written for the same run and kind anchor the matching; the segments between anchors are matched by kind.
		private static int[] Match(List<CustomAttributeEntry> entries, List<ICustomAttribute> existing)
		{
			// Each entry ends up with the index of the existing item it reuses, or -1. Anchors
			// split both lists into segments, and each segment pair is matched by kind. For 5
			// entries, 4 items and anchor (2, 1): entries 0–1 are matched against item 0, and
			// entries 3–4 against items 2–3.
			int[] matches = Enumerable.Repeat(-1, entries.Count).ToArray();
			int entryStart = 0;
			int existingStart = 0;
			// The sentinel (entries.Count, existing.Count) closes the last segment. Since it is
			// not a real entry, the check below skips it.
			foreach ((int entryAnchor, int existingAnchor) in RunAnchors(entries, existing).Append((entries.Count, existing.Count)))
			{
				int[] segmentMatches = MatchByKind(entries.GetRange(entryStart, entryAnchor - entryStart), existing.GetRange(existingStart, existingAnchor - existingStart));
				for (int index = 0; index < segmentMatches.Length; index++)
				{
					if (segmentMatches[index] >= 0)
						matches[entryStart + index] = existingStart + segmentMatches[index];
				}
				if (entryAnchor < entries.Count)
					matches[entryAnchor] = existingAnchor;
				entryStart = entryAnchor + 1;
				existingStart = existingAnchor + 1;
			}
			return matches;
		}
		/// <summary>
		/// For each old item written for a run, its index is stored under that run and kind. If one
		/// run had two items of the same kind, the later index wins.
		/// </summary>
		private static List<(int Entry, int Existing)> RunAnchors(List<CustomAttributeEntry> entries, List<ICustomAttribute> existing)
		{
			Dictionary<RunBase, Dictionary<CustomAttributeKind, int>> writtenIndices = new(ReferenceEqualityComparer.Instance);
			for (int index = 0; index < existing.Count; index++)
			{
				if (WrittenForRun.TryGetValue(existing[index], out RunBase? run) && KindOf(existing[index].Attribute.Value!) is CustomAttributeKind kind)
				{
					if (!writtenIndices.TryGetValue(run, out Dictionary<CustomAttributeKind, int>? indicesByKind))
					{
						indicesByKind = new Dictionary<CustomAttributeKind, int>();
						writtenIndices[run] = indicesByKind;
					}
					indicesByKind[kind] = index;
				}
			}

			List<(int Entry, int Existing)> anchors = [];
			for (int index = 0; index < entries.Count; index++)
			{
				if (writtenIndices.TryGetValue(entries[index].Run, out Dictionary<CustomAttributeKind, int>? indicesByKind)
					&& indicesByKind.TryGetValue(entries[index].Kind, out int existingIndex)
					&& (anchors.Count == 0 || existingIndex > anchors[anchors.Count - 1].Existing))
				{
					anchors.Add((index, existingIndex));
				}
			}
			return anchors;
		}
		/// <summary>
		/// Matches one segment in three steps: a shared front with equal kind and range, a shared
		/// back with equal kind and length (so ranges moved by earlier edits still match), and a
		/// longest common sequence of kinds in the middle.
		/// </summary>
		private static int[] MatchByKind(List<CustomAttributeEntry> entries, List<ICustomAttribute> existing)
		{
			int[] matches = Enumerable.Repeat(-1, entries.Count).ToArray();
			List<CustomAttributeKind?> kinds = existing.Select(customAttribute => KindOf(customAttribute.Attribute.Value!)).ToList();
			List<IntRange> ranges = existing.Select(customAttribute => customAttribute.Range.Value!).ToList();

			// Same kind and range at the front
			int prefix = 0;
			while (prefix < entries.Count && prefix < existing.Count
				&& entries[prefix].Kind == kinds[prefix]
				&& entries[prefix].Range.Start == ranges[prefix].Start
				&& entries[prefix].Range.End == ranges[prefix].End)
			{
				matches[prefix] = prefix;
				prefix++;
			}
			// Same kind and length at the back
			int suffix = 0;
			// The limits subtract the prefix, so the front and back matches never overlap.
			while (suffix < entries.Count - prefix && suffix < existing.Count - prefix
				&& entries[entries.Count - 1 - suffix].Kind == kinds[existing.Count - 1 - suffix]
				&& entries[entries.Count - 1 - suffix].Range.End - entries[entries.Count - 1 - suffix].Range.Start
					== ranges[existing.Count - 1 - suffix].End - ranges[existing.Count - 1 - suffix].Start)
			{
				matches[entries.Count - 1 - suffix] = existing.Count - 1 - suffix;
				suffix++;
			}

			// Longest common kind sequence over the remainder
			int entryCount = entries.Count - prefix - suffix;
			int existingCount = existing.Count - prefix - suffix;
			int[,] table = new int[entryCount + 1, existingCount + 1];
			for (int row = entryCount - 1; row >= 0; row--)
			{
				for (int cell = existingCount - 1; cell >= 0; cell--)
				{
					// table[row, cell] is the length of the longest common kind sequence of
					// entries from row on and items from cell on. Rows and cells are filled from
					// the end, so both needed neighbours already exist.
					table[row, cell] = entries[prefix + row].Kind == kinds[prefix + cell]
						? table[row + 1, cell + 1] + 1
						: Math.Max(table[row + 1, cell], table[row, cell + 1]);
				}
			}
			int entryCursor = 0;
			int existingCursor = 0;
			while (entryCursor < entryCount && existingCursor < existingCount)
			{
				if (entries[prefix + entryCursor].Kind == kinds[prefix + existingCursor])
				{
					matches[prefix + entryCursor] = prefix + existingCursor;
					entryCursor++;
					existingCursor++;
				}
				else if (table[entryCursor + 1, existingCursor] >= table[entryCursor, existingCursor + 1])
					entryCursor++;
				else
					existingCursor++;
			}
			return matches;
		}

		/// <summary>
		/// The four fill entity types share one kind, so a fill item can be reused for a different
		/// fill type. Unknown types give null, which never equals an entry's kind.
		/// </summary>
		private static CustomAttributeKind? KindOf(ICustomAttribute.Types.IAttribute attribute) => attribute switch
		{
			ICustomAttribute.Types.IAttribute.IOriginalFontSize => CustomAttributeKind.OriginalFontSize,
			ICustomAttribute.Types.IAttribute.IOriginalFont => CustomAttributeKind.OriginalFont,
			ICustomAttribute.Types.IAttribute.ICapitalization => CustomAttributeKind.Capitalization,
			ICustomAttribute.Types.IAttribute.ITextGradientFill or ICustomAttribute.Types.IAttribute.IMediaFill
				or ICustomAttribute.Types.IAttribute.ICutOutFill or ICustomAttribute.Types.IAttribute.IBackgroundEffect => CustomAttributeKind.Fill,
			ICustomAttribute.Types.IAttribute.IChord => CustomAttributeKind.Chord,
			ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor => CustomAttributeKind.PreserveFillColor,
			_ => null
		};

		// Every attribute worth persisting: paragraphs in order, runs in order within each paragraph, then kinds in
		// `CustomAttributeKind` order within each run.
		private static List<CustomAttributeEntry> CustomAttributeEntries(TextDocument textDocument)
		{
			// Original font size is written for every run, empty ones included, but only in the
			// Up, Down and UpOrDown scale modes.
			bool serializeOriginalFontSize = textDocument.Settings.ScaleMode.IsAnyOf(ScaleMode.Up, ScaleMode.Down, ScaleMode.UpOrDown);
			List<CustomAttributeEntry> entries = [];
			textDocument.IterateAllRuns((range, run) => AddCustomAttributeEntries(entries, range, run, serializeOriginalFontSize));
			return entries;
		}
		private static void AddCustomAttributeEntries(List<CustomAttributeEntry> entries, Range range, RunBase run, bool serializeOriginalFontSize)
		{
			// Each kind is checked on its own, so one run can give several entries, in the order
			// of the enum.
			RunSettings settings = run.Settings;
			if (serializeOriginalFontSize)
				entries.Add(new(range, run, CustomAttributeKind.OriginalFontSize));
			// An empty run carries a font but no text to display
			if (settings.OriginalFont != null && range.End > range.Start)
				entries.Add(new(range, run, CustomAttributeKind.OriginalFont));
			if (settings.CapitalizationType != CapitalizationType.None)
				entries.Add(new(range, run, CustomAttributeKind.Capitalization));
			// Solid fills are not persisted as custom attributes
			if (IsCustomAttributeFill(settings.Fill))
				entries.Add(new(range, run, CustomAttributeKind.Fill));
			if (!string.IsNullOrWhiteSpace(settings.ChordAnnotation))
				entries.Add(new(range, run, CustomAttributeKind.Chord));
			if (settings.PreserveFillColor)
				entries.Add(new(range, run, CustomAttributeKind.PreserveFillColor));
		}
		private static void SerializeCustomAttribute(IEntityFactory? entityFactory, CustomAttributeEntry entry, IComplexObservableProperty<ICustomAttribute.Types.IAttribute> attribute)
		{
			// Each kind writes one value built from the run's settings. Fills write themselves
			// through their own SerializeToEntity.
			switch (entry.Kind)
			{
				case CustomAttributeKind.OriginalFontSize:
					ICustomAttribute.Types.IAttribute.IOriginalFontSize originalFontSize = entityFactory.Create<ICustomAttribute.Types.IAttribute.IOriginalFontSize>();
					originalFontSize.Set(entry.Settings.CharacterSize);
					attribute.Set(originalFontSize);
					break;
				// The guard matches the check that created the entry, so a null font never gets
				// this far.
				case CustomAttributeKind.OriginalFont when entry.Settings.OriginalFont is { } originalFont:
					ICustomAttribute.Types.IAttribute.IOriginalFont fontEntity = entityFactory.Create<ICustomAttribute.Types.IAttribute.IOriginalFont>();
					fontEntity.Set(ToFont(originalFont, entry.Settings.CharacterSize));
					attribute.Set(fontEntity);
					break;
				case CustomAttributeKind.Capitalization:
					ICustomAttribute.Types.IAttribute.ICapitalization capitalization = entityFactory.Create<ICustomAttribute.Types.IAttribute.ICapitalization>();
					capitalization.Set(entry.Settings.CapitalizationType.ToEntityCapitalizationType());
					attribute.Set(capitalization);
					break;
				case CustomAttributeKind.Fill:
					entry.Settings.Fill.SerializeToEntity(entityFactory, attribute);
					break;
				case CustomAttributeKind.Chord:
					ICustomAttribute.Types.IAttribute.IChord chord = entityFactory.Create<ICustomAttribute.Types.IAttribute.IChord>();
					chord.Set(entry.Settings.ChordAnnotation ?? string.Empty);
					attribute.Set(chord);
					break;
				case CustomAttributeKind.PreserveFillColor:
					ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor preserveFillColor = entityFactory.Create<ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor>();
					preserveFillColor.Set(true);
					attribute.Set(preserveFillColor);
					break;
			}
		}

		// entityFactory is intentionally not nullable, but it's safe to assume there is not a go-between with a null value
		// that calls this function.
		private static void SerializeParagraphSettingsToAttributes(IEntityFactory? entityFactory, ParagraphSettings paragraphSettings, IText.Types.IAttributes entityAtrributes)
		{
			// A missing paragraph style is created and attached before its fields are set.
			IParagraph? entityParagraph = entityAtrributes.ParagraphStyle.Value;
			if (entityParagraph == null)
			{
				entityParagraph = entityFactory!.Create<IParagraph>();
				entityAtrributes.ParagraphStyle.Set(entityParagraph);
			}
			entityParagraph.Alignment.Set(paragraphSettings.Alignment.ToEntityParagraphAlignment());
			entityParagraph.FirstLineHeadIndent.Set(paragraphSettings.FirstLineIndent);
			entityParagraph.HeadIndent.Set(paragraphSettings.LeftIndent);
			// Here, LineHeightMultiple will be set to an appropriate value if given a fixed control, and will then be normalized
			entityParagraph.LineHeightMultiple.Set(paragraphSettings.SpacingMode == LineSpacingMode.Multiple ? paragraphSettings.LineSpacing : 1);
			entityParagraph.LineSpacing.Set(paragraphSettings.AdditionalLineSpacing);
			entityParagraph.ParagraphSpacing.Set(paragraphSettings.AfterParagraph);
			entityParagraph.ParagraphSpacingBefore.Set(paragraphSettings.BeforeParagraph);
			entityParagraph.TailIndent.Set(paragraphSettings.RightIndent);
		}
		/// <summary>
		/// Strikethrough colour is the fill's primary colour. Underline colour uses UnderlineColor
		/// if set, and the fill's primary colour otherwise. Turning either line off clears its
		/// style and colour to null.
		/// </summary>
		private static void SerializeRunSettingsToAttributes(IEntityFactory? entityFactory, RunSettings runSettings, IText.Types.IAttributes entityAtrributes)
		{
			entityAtrributes.Capitalization.Set(runSettings.CapitalizationType.ToEntityCapitalizationType());
			entityAtrributes.Font.Set(ToFont(runSettings));
			entityAtrributes.Kerning.Set(runSettings.CharacterSpacing);
			entityAtrributes.StrokeColor.Set(runSettings.StrokeColor.ToEntityColor());
			entityAtrributes.StrokeWidth.Set(runSettings.StrokeThickness);
			entityAtrributes.Superscript.Set(runSettings.ScriptLevel);
			entityAtrributes.LigatureStyle.Set(runSettings.LigaturesEnabled ? LigatureStyle.Default : LigatureStyle.None);
			runSettings.Fill.SerializeToEntity(entityFactory, entityAtrributes.Fill);

			if (runSettings.Strikethrough)
			{
				IUnderline strikethroughStyle = entityFactory.Create<IUnderline>();
				strikethroughStyle.Pattern.Set(IUnderline.Types.Pattern.Solid);
				strikethroughStyle.Style.Set(IUnderline.Types.Style.Single);

				entityAtrributes.StrikethroughStyle.Set(strikethroughStyle);
				entityAtrributes.StrikethroughColor.Set(runSettings.Fill.PrimaryColor.ToEntityColor());
			}
			else
			{
				entityAtrributes.StrikethroughStyle.Set(null);
				entityAtrributes.StrikethroughColor.Set(null);
			}

			if (runSettings.Underline)
			{
				IUnderline underlineStyle = entityFactory.Create<IUnderline>();
				underlineStyle.Pattern.Set(IUnderline.Types.Pattern.Solid);
				underlineStyle.Style.Set(IUnderline.Types.Style.Single);

				entityAtrributes.UnderlineStyle.Set(underlineStyle);
				entityAtrributes.UnderlineColor.Set((runSettings.UnderlineColor ?? runSettings.Fill.PrimaryColor).ToEntityColor());
			}
			else
			{
				entityAtrributes.UnderlineStyle.Set(null);
				entityAtrributes.UnderlineColor.Set(null);
			}

			entityAtrributes.BackgroundColor.Set(runSettings.HighlightColor?.ToEntityColor());
		}
		private static void SerializeShadow(Shadow shadow, IShadow entity)
		{
			// The style is always Drop, and the angle is converted to Cartesian degrees.
			entity.Angle.Set(shadow.Angle.ToCartesianDegrees());
			entity.Offset.Set(shadow.Offset);
			entity.Radius.Set(shadow.BlurRadius);
			entity.Color.Set(shadow.Color.ToEntityColor());
			entity.Opacity.Set(shadow.Opacity);
			entity.Enable.Set(shadow.IsEnabled);
			entity.Style.Set(IShadow.Types.Style.Drop);
		}
		private static void SerializeChordPro(IEntityFactory? entityFactory, ChordPro chordPro, Pro.Entity.IGraphics.Types.IText textEntity)
		{
			IText.Types.IChordPro? entity = textEntity.ChordPro.Value;
			if (entity == null)
			{
				entity = entityFactory!.Create<IText.Types.IChordPro>();
				textEntity.ChordPro.Set(entity);
			}
			entity.Enabled.Set(chordPro.Enabled);
			entity.Notation.Set(chordPro.Notation.ToEntityChordProNotationType());
			// A missing chord colour is written as transparent.
			entity.Color.Set((chordPro.Color ?? Colors.Transparent).ToEntityColor());
		}

		public static TextDocument DeserializeRtf(ITextFillMediaFactory textFillMediaFactory, byte[] rtfData, IText.Types.IAttributes? entityAttributes)
		{
			// Custom attributes are applied to runs while deserialization is on, so the many run
			// splits report nothing. Entity settings outside the attributes are not read here.
			TextDocument textDocument = Encoding.UTF8.GetString(rtfData ?? Array.Empty<byte>()).ToTextDocument(true);
			textDocument.SetIsDeserializing(true);
			DeserializeCustomAttributes(textFillMediaFactory, textDocument, entityAttributes);
			AssociateCustomAttributesWithRuns(textDocument, entityAttributes);
			textDocument.SetIsDeserializing(false);
			return textDocument;
		}
		public static TextDocument DeserializeEntity(ITextFillMediaFactory textFillMediaFactory, IText entity)
		{
			// The order matters: the RTF text comes first, then settings and attributes, then
			// custom attributes on that text, then separator handling. Runs are tied to attributes
			// last, once the runs are final.
			TextDocument textDocument = Encoding.UTF8.GetString(entity.RtfData?.Value ?? Array.Empty<byte>()).ToTextDocument(false);
			textDocument.SetIsDeserializing(true);
			textDocument.Settings.Alignment = entity.VerticalAlignment.Value!.ToDocumentAlignment();
			textDocument.Settings.Transform = entity.Transform.Value!.ToTextTransform();
			textDocument.Settings.TransformDelimiter = entity.TransformDelimiter.Value!;
			textDocument.Settings.ScaleMode = entity.ScaleBehavior.Value!.ToScaleMode();
			DeserializeShadow(textDocument.Settings.Shadow, entity.Shadow.Value!);
			DeserializeChordPro(textDocument.Settings.ChordPro, entity);
			DeserializeMargins(textDocument.Settings.Margins, entity.Margins.Value!);
			DeserializeAttributes(textFillMediaFactory, textDocument.Attributes, entity.Attributes.Value);
			DeserializeCustomAttributes(textFillMediaFactory, textDocument, entity.Attributes.Value);

			// With no text there are no ranged runs to carry formatting, so the first paragraph
			// and run take the shared attribute values.
			if (!textDocument.HasText)
			{
				textDocument.First().AssignSettings(textDocument.Attributes.ParagraphSettings!);
				textDocument.First().First().AssignSettings(textDocument.Attributes.RunSettings!);
			}

			// Normalize any Unicode line or paragraph separators in the document
			textDocument.NormalizeUnicodeLineAndParagraphSeparators();

			// Only items whose range exactly matches a final run are tied to it.
			AssociateCustomAttributesWithRuns(textDocument, entity.Attributes.Value);
			textDocument.SetIsDeserializing(false);
			return textDocument;
		}
		private static void DeserializeMargins(Margins margins, IEdgeInsets entity)
		{
			// Copies the four margins one to one.
			margins.Left = entity.Left.Value;
			margins.Top = entity.Top.Value;
			margins.Right = entity.Right.Value;
			margins.Bottom = entity.Bottom.Value;
		}
		private static void DeserializeShadow(Shadow shadow, IShadow entity)
		{
			// The angle is converted back from Cartesian degrees. The style is not read.
			shadow.Angle = entity.Angle.Value.ToCartesianAngle();
			shadow.Offset = entity.Offset.Value;
			shadow.BlurRadius = entity.Radius.Value;
			shadow.Color = entity.Color.ToColor();
			shadow.Opacity = entity.Opacity.Value;
			shadow.IsEnabled = entity.Enable.Value;
		}
		private static void DeserializeAttributes(ITextFillMediaFactory textFillMediaFactory, TextDocumentAttributes attributes, IText.Types.IAttributes? entityAttributes)
		{
			// A missing attributes object leaves the document's attributes unchanged.
			if (entityAttributes == null)
				return;

			DesrializeAttributesToParagraphSettings(attributes.ParagraphSettings!, entityAttributes);
			DeserializeRunSettingsToAttributes(textFillMediaFactory, attributes.RunSettings!, entityAttributes);
		}
		/// <summary>
		/// An item with a negative range end applies to the whole document: its value goes into the
		/// shared run settings, and only the original font is also written to every run. Other
		/// items are applied to the runs in their range, with runs split at its bounds.
		/// </summary>
		private static void DeserializeCustomAttributes(ITextFillMediaFactory textFillMediaFactory, TextDocument textDocument, IText.Types.IAttributes? entityAttributes)
		{
			if (entityAttributes == null)
				return;

			foreach (ICustomAttribute customAttribute in entityAttributes.CustomAttributes.Items)
			{
				void iterateRunsWithAllAttributes(Action<RunBase> iterator)
				{
					// Font size, chord and preserve-colour items with a negative end have no case
					// here and are ignored.
					if (customAttribute.Range.Value!.End < 0)
					{
						switch (customAttribute.Attribute.Value)
						{
							case ICustomAttribute.Types.IAttribute.ICapitalization capitalization:
								textDocument.Attributes.RunSettings.CapitalizationType = capitalization.Value.ToCapitalizationType();
								break;
							case ICustomAttribute.Types.IAttribute.IOriginalFont originalFont:
								textDocument.Attributes.RunSettings.OriginalFont = SyncedOriginalFont(textDocument.Attributes.RunSettings.OriginalFont, originalFont.Value);
								textDocument.IterateAllRuns((_, run) => run.Settings.OriginalFont = SyncedOriginalFont(run.Settings.OriginalFont, originalFont.Value));
								break;
							case ICustomAttribute.Types.IAttribute.ITextGradientFill gradientFill:
								GradientTextFill textGradientFill = GradientTextFill.FromEntity(gradientFill.Value);
								SetFill(textDocument.Attributes.RunSettings, textGradientFill, gradientFill);
								break;
							case ICustomAttribute.Types.IAttribute.IMediaFill mediaFill:
								ITextFillMedia textFillMedia;
								// Video entities get video media, and every other media type gets
								// image media.
								switch (mediaFill.Value.Media.Value!.TypeProperties.Value)
								{
									case IMedia.Types.ITypeProperties.IImage _:
										textFillMedia = textFillMediaFactory.CreateImageMedia();
										break;
									case IMedia.Types.ITypeProperties.IVideo _:
										textFillMedia = textFillMediaFactory.CreateVideoMedia();
										break;
									default:
										textFillMedia = textFillMediaFactory.CreateImageMedia();
										break;
								}
								SetFill(textDocument.Attributes.RunSettings, new MediaTextFill(textFillMedia), mediaFill);
								break;
							case ICustomAttribute.Types.IAttribute.ICutOutFill cutOutFill:
								SetFill(textDocument.Attributes.RunSettings, new CutOutTextFill(), cutOutFill);
								break;
							case ICustomAttribute.Types.IAttribute.IBackgroundEffect backgroundEffect:
								TextFillBase textBackgroundFill;
								switch (backgroundEffect.Value.EffectType.Value)
								{
									case IBackgroundEffect.Types.IEffectType.IBackgroundBlur backgroundBlur:
										textBackgroundFill = new BackgroundBlurTextFill(backgroundBlur.Value.Saturation.Value, backgroundBlur.Value.BlurAmount.Value);
										break;
									case IBackgroundEffect.Types.IEffectType.IBackgroundInvert _:
										textBackgroundFill = new BackgroundInvertTextFill();
										break;
									default:
										textBackgroundFill = new SolidTextFill(); // Failsafe
										break;
								}
								SetFill(textDocument.Attributes.RunSettings, textBackgroundFill, backgroundEffect);
								break;
						}
					}
					else
						textDocument.IterateRuns(new Range(customAttribute.Range.Value.Start, customAttribute.Range.Value.End), true, iterator);
				}
				switch (customAttribute.Attribute.Value)
				{
					case ICustomAttribute.Types.IAttribute.ICapitalization capitalization:
						iterateRunsWithAllAttributes(r => r.Settings.CapitalizationType = capitalization.Value.ToCapitalizationType());
						break;
					case ICustomAttribute.Types.IAttribute.IOriginalFontSize originalFontSize:
						iterateRunsWithAllAttributes(r => r.Settings.CharacterSize = originalFontSize.Value);
						break;
					case ICustomAttribute.Types.IAttribute.IOriginalFont originalFont:
						iterateRunsWithAllAttributes(r => r.Settings.OriginalFont = SyncedOriginalFont(r.Settings.OriginalFont, originalFont.Value));
						break;
					case ICustomAttribute.Types.IAttribute.ITextGradientFill gradientFill:
						iterateRunsWithAllAttributes(r => SetFill(r.Settings, GradientTextFill.FromEntity(gradientFill.Value), gradientFill));
						break;
					case ICustomAttribute.Types.IAttribute.IMediaFill mediaFill:
						ITextFillMedia textFillMedia;
						switch (mediaFill.Value.Media.Value!.TypeProperties.Value)
						{
							case IMedia.Types.ITypeProperties.IImage _:
								textFillMedia = textFillMediaFactory.CreateImageMedia();
								break;
							case IMedia.Types.ITypeProperties.IVideo _:
								textFillMedia = textFillMediaFactory.CreateVideoMedia();
								break;
							default:
								textFillMedia = textFillMediaFactory.CreateImageMedia();
								break;
						}
						// One media object is created per item and shared by every run's new fill
						// in the range.
						iterateRunsWithAllAttributes(r => SetFill(r.Settings, new MediaTextFill(textFillMedia), mediaFill));
						break;
					case ICustomAttribute.Types.IAttribute.ICutOutFill cutOutFill:
						iterateRunsWithAllAttributes(r => SetFill(r.Settings, new CutOutTextFill(), cutOutFill));
						break;
					case ICustomAttribute.Types.IAttribute.IBackgroundEffect backgroundEffect:
						switch (backgroundEffect.Value.EffectType.Value)
						{
							case IBackgroundEffect.Types.IEffectType.IBackgroundBlur backgroundBlur:
								iterateRunsWithAllAttributes(r => SetFill(r.Settings, new BackgroundBlurTextFill(backgroundBlur.Value.Saturation.Value, backgroundBlur.Value.BlurAmount.Value), backgroundEffect));
								break;
							case IBackgroundEffect.Types.IEffectType.IBackgroundInvert _:
								iterateRunsWithAllAttributes(r => SetFill(r.Settings, new BackgroundInvertTextFill(), backgroundEffect));
								break;
							default:
								// An unknown effect type sets a plain solid fill and reads no
								// values from the entity.
								iterateRunsWithAllAttributes(r => r.Settings.Fill = new SolidTextFill()); // Failsafe
								break;
						}
						break;
					case ICustomAttribute.Types.IAttribute.IChord chord:
						iterateRunsWithAllAttributes(r => r.Settings.ChordAnnotation = chord.Value);
						break;
					case ICustomAttribute.Types.IAttribute.IShouldPreserveForegroundColor preserveFillColor:
						iterateRunsWithAllAttributes(r => r.Settings.PreserveFillColor = preserveFillColor.Value);
						break;
				}
			}
		}
		private static void AssociateCustomAttributesWithRuns(TextDocument textDocument, IText.Types.IAttributes? entityAttributes)
		{
			if (entityAttributes == null)
				return;

			// Each attribute whose range covers exactly one run is remembered as written for that run
			Dictionary<(int Start, int End), RunBase> runs = [];
			textDocument.IterateAllRuns((range, run) => runs[(range.Start, range.End)] = run);
			foreach (ICustomAttribute customAttribute in entityAttributes.CustomAttributes.Items)
			{
				if (runs.TryGetValue((customAttribute.Range.Value!.Start, customAttribute.Range.Value.End), out RunBase? run))
					WrittenForRun.AddOrUpdate(customAttribute, run);
			}
		}

		private static void DeserializeChordPro(ChordPro chordPro, IText entity)
		{
			// Without chord data in the entity, the chord settings keep their defaults.
			if (entity.ChordPro.Value == null)
				return;
			chordPro.Enabled = entity.ChordPro.Value.Enabled.Value;
			chordPro.Notation = entity.ChordPro.Value.Notation.Value.ToChordProNotationType();
			chordPro.Color = entity.ChordPro.Value.Color.Value.ToColor();
		}
		private static void DesrializeAttributesToParagraphSettings(ParagraphSettings paragraphSettings, IText.Types.IAttributes entityAtrributes)
		{
			if (entityAtrributes.ParagraphStyle.Value is not { } p)
				return;

			paragraphSettings.Alignment = p.Alignment.Value.ToParagraphAlignment();
			paragraphSettings.FirstLineIndent = p.FirstLineHeadIndent.Value;
			paragraphSettings.LeftIndent = p.HeadIndent.Value;
			// The mode is always Multiple, matching how line height is written as a multiple.
			paragraphSettings.SpacingMode = LineSpacingMode.Multiple;
			paragraphSettings.LineSpacing = p.LineHeightMultiple.Value;
			paragraphSettings.AdditionalLineSpacing = p.LineSpacing.Value;
			paragraphSettings.AfterParagraph = p.ParagraphSpacing.Value;
			paragraphSettings.BeforeParagraph = p.ParagraphSpacingBefore.Value;
			paragraphSettings.RightIndent = p.TailIndent.Value;
		}
		private static void DeserializeRunSettingsToAttributes(ITextFillMediaFactory textFillMediaFactory, RunSettings runSettings, IText.Types.IAttributes entityAtrributes)
		{
			runSettings.Underline = DrawsLine(entityAtrributes.UnderlineStyle.Value);
			runSettings.Strikethrough = DrawsLine(entityAtrributes.StrikethroughStyle.Value);
			runSettings.CapitalizationType = entityAtrributes.Capitalization.Value.ToCapitalizationType();
			runSettings.ScriptLevel = entityAtrributes.Superscript.Value;
			runSettings.LigaturesEnabled = entityAtrributes.LigatureStyle.Value == LigatureStyle.Default;
			// Font and size are read only when the entity has a font. Otherwise the current values
			// stay.
			if (entityAtrributes.Font.Value is not null)
			{
				runSettings.Font = ToFont(entityAtrributes.Font.Value);
				runSettings.CharacterSize = entityAtrributes.Font.Value.Size;
			}
			DeserializeRunFill(textFillMediaFactory, runSettings, entityAtrributes);
			runSettings.CharacterSpacing = entityAtrributes.Kerning.Value;
			runSettings.StrokeColor = entityAtrributes.StrokeColor.Value.ToColor();
			runSettings.StrokeThickness = entityAtrributes.StrokeWidth.Value;
			runSettings.HighlightColor = entityAtrributes.BackgroundColor.Value.ToColor();
		}
		private static void DeserializeRunFill(ITextFillMediaFactory textFillMediaFactory, RunSettings runSettings, IText.Types.IAttributes entityAtrributes)
		{
			// Picks the fill type from the entity's fill kind. The chosen fill then reads its own
			// values from the entity. A missing or unknown fill becomes solid, and an unknown
			// background effect also ends as solid.
			TextFillBase? fill = null;
			switch (entityAtrributes.Fill.Value)
			{
				case IText.Types.IAttributes.Types.IFill.ITextSolidFill solidFill:
					fill = new SolidTextFill(solidFill.Value.ToColor());
					break;
				case IText.Types.IAttributes.Types.IFill.ITextGradientFill gradientFill:
					fill = GradientTextFill.FromEntity(gradientFill.Value);
					break;
				case IText.Types.IAttributes.Types.IFill.IMediaFill mediaFill:
					ITextFillMedia textFillMedia;
					switch (mediaFill.Value.Media.Value!.TypeProperties.Value)
					{
						case IMedia.Types.ITypeProperties.IImage _:
							textFillMedia = textFillMediaFactory.CreateImageMedia();
							break;
						case IMedia.Types.ITypeProperties.IVideo _:
							textFillMedia = textFillMediaFactory.CreateVideoMedia();
							break;
						default:
							textFillMedia = textFillMediaFactory.CreateImageMedia();
							break;
					}
					fill = new MediaTextFill(textFillMedia);
					break;
				case IText.Types.IAttributes.Types.IFill.ICutOutFill _:
					fill = new CutOutTextFill();
					break;
				case IText.Types.IAttributes.Types.IFill.IBackgroundEffect backgroundEffect:
					switch (backgroundEffect.Value.EffectType.Value)
					{
						case IBackgroundEffect.Types.IEffectType.IBackgroundBlur _:
							fill = new BackgroundBlurTextFill();
							break;
						case IBackgroundEffect.Types.IEffectType.IBackgroundInvert _:
							fill = new BackgroundInvertTextFill();
							break;
					}
					break;
			}

			runSettings.Fill = fill ?? new SolidTextFill();
			if (entityAtrributes.Fill.Value is { } entityFill)
				runSettings.Fill.DeserializeEntity(entityFill);
		}

		private static void SetFill(RunSettings runSettings, TextFillBase fill, ICustomAttribute.Types.IAttribute attribute)
		{
			// The fill is attached first, then reads its values from the custom attribute.
			runSettings.Fill = fill;
			fill.DeserializeEntity(attribute);
		}

		/// <summary>
		/// A missing style, or a style of None, means no line.
		/// </summary>
		private static bool DrawsLine(IUnderline? style) => style != null && style.Style.Value != IUnderline.Types.Style.None;
		/// <summary>
		/// Solid fills are excluded, so only these fill types produce custom attribute entries.
		/// </summary>
		private static bool IsCustomAttributeFill(TextFillBase fill) => fill.TextFillType.IsAnyOf(TextFillType.Gradient, TextFillType.Media, TextFillType.CutOut, TextFillType.BackgroundBlur, TextFillType.BackgroundInvert);
		private static Pro.Entity.Font ToFont(RunSettings runSettings) => ToFont(runSettings.Font, runSettings.CharacterSize);
		/// <summary>
		/// The PostScript name is preferred, then the full name, then an empty string. Missing
		/// family or face names become empty.
		/// </summary>
		private static Pro.Entity.Font ToFont(FontInfo fontInfo, double size) => new(fontInfo.PSName ?? fontInfo.FullName ?? string.Empty, size, fontInfo.IsItalic, fontInfo.IsBold, fontInfo.SystemFamilyName ?? string.Empty, fontInfo.SystemFaceName ?? string.Empty);
		/// <summary>
		/// Builds the font description directly, without a library lookup, so no substitute can
		/// replace it.
		/// </summary>
		private static FontInfo ToFontWithoutSubstitution(Pro.Entity.Font entityFont) => new(entityFont.Family ?? string.Empty, entityFont.Face, entityFont.Name, entityFont.Bold ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal, System.Windows.FontStretches.Normal, entityFont.Italic, true);
		/// <summary>
		/// Keeps the RTF font unless it is missing or its family, cut at the first '-', is in the
		/// set. For example, "Times-Italic" is checked as "Times", and then the entity's font is
		/// used instead.
		/// </summary>
		private static FontInfo SyncedOriginalFont(FontInfo? fromRtf, Pro.Entity.Font synced) =>
			fromRtf is { } info && !MacStandInFamilies.Contains(info.SystemFamilyName.Split('-')[0]) ? info : ToFontWithoutSubstitution(synced);
		private static FontInfo ToFont(Pro.Entity.Font entityFont)
		{
			FontInfo combinedFont = new(
						entityFont.Family ?? string.Empty,
						entityFont.Face,
						entityFont.Name,
						entityFont.Bold ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal,
						System.Windows.FontStretches.Normal,
						entityFont.Italic,
						true);

			// When the library only has a substitute, the requested description is kept rather
			// than the substitute's own info.
			Font font = SharedTypefaceLibrary.Library.FindFont(combinedFont, out bool isSubstitute);
			return isSubstitute ? combinedFont : font.Info;
		}
	}
}
