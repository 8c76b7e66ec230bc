/*
 * Builds Bible slide cues from a template slide: it reads verse content for each selected
 * translation over a reference range, groups it so the translations line up, and fills copies of
 * the template with the text. GenerateSlides either makes one set of slides per
 * primary-translation group (split on verse) or streams the primary translation's text in batches
 * of whole verse groups. CreateSlides lays each batch into template copies, applies text
 * attributes, moves overflowing text onto new slides, adds reference text and passes each finished
 * slide to the caller as a SlideCue. In the continuous path, CreateSlides reports consumed
 * characters through a halt callback that updates GenerateSlides' carried text and attribute
 * offset, and that is how leftover text reaches the next batch. FindElement locates the template's
 * verse and reference elements on each generated slide, by ID first and then by weaker matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.DO.Label;
using Pro.DO.Transitions;
using Pro.Text;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Themes;



public static class BibleTemplateHelper
{
	#region Delegate

	/// <summary>
	/// Called with completed false and a fraction clamped to 0–1 as text is consumed, then once
	/// with true and 1 when GenerateSlides finishes, including after a cancellation break, but not
	/// when it returns early for lack of primary content.
	/// </summary>
	public delegate void GenerateSlideProgressDelegate(bool completed, double progress);

	/// <summary>
	/// Polled between verses, between split-on-verse slide sets and inside the overflow loop;
	/// returning true ends generation early.
	/// </summary>
	public delegate bool IsGenerateSlideCancelledDelegate();

	#endregion

	/// <summary>
	/// Upper bound for one batch of primary text in the continuous path; the check runs before each
	/// append, so a batch can overshoot by one verse group.
	/// </summary>
	private const int MaxSingleSlideTextLength = 5000;
	/// <summary>
	/// When fewer characters than this remain unconsumed after layout and verses remain, the halt
	/// callback stops CreateSlides so the outer loop can top the remainder up with more verses and
	/// lay it out again.
	/// </summary>
	private const int MinLayoutPassTextLength = 2000;

	/// <summary>
	/// Each finished slide goes to completedAction as soon as it is made, so callers receive cues
	/// incrementally. No cues are made when translations is null or the primary translation has no
	/// loaded bible or no verses in the range.
	/// </summary>
	public static void GenerateSlides(TemplateSlide template, BibleReference startReference, BibleReference endReference, BibleTranslationCollection? translations, IEnumerable<BibleBase> loadedBibles, BibleSlideDisplayOptions displayOptions, Action<SlideCue> completedAction, GenerateSlideProgressDelegate? progressCallback, IsGenerateSlideCancelledDelegate? isCancelledCallback, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
	{
		#region Get content

		// Raw verse entries per translation in the order the bible returns them; translations with
		// no matching loaded bible or an empty range are absent.
		var contentDictionary = new Dictionary<BibleTranslation, VerseContent[]>();
		// Final content per translation as an array of groups; group i of every translation is
		// shown together on the same split-on-verse slide set.
		var groupedContent = new Dictionary<BibleTranslation, VerseContent[][]>();

		void addSingleVerses(BibleTranslation translation, IEnumerable<VerseContent> verses)
		{
			groupedContent.Add(translation, verses.Select(v => new[] { v }).ToArray());
		}

		if(translations is not null)
		{
			// Translations with neither a verse nor a reference element are skipped, but the
			// primary is always read because the reference and label are built from it.
			foreach(var translation in translations.All)
			{
				// Only display if verse text exists
				if(translation.VerseElement is null && translation.ReferenceElement is null && translation != translations.PrimaryTranslation) 
					continue;

				// Find the loaded bible
				var bible = loadedBibles.FirstOrDefault(b => b.TrackingAbbreviation.Equals(translation.Abbreviation, StringComparison.OrdinalIgnoreCase));

				// Get verse content for the range
				var verses = bible?.GetVerseContentRange(startReference, endReference).ToArray();

				// Add to collection
				if(verses is not null && verses.Any())
					contentDictionary.Add(translation, verses);
			}
		}
		
		// Create content groups for each bible
		if(contentDictionary.Values.Any(contentGroup => contentGroup.Any(vc => vc.Key.Verse.StartNumber != vc.Key.Verse.EndNumber)))
		{
			// Grouping only matters when some bible stores several verse numbers in one entry
			// (StartNumber differs from EndNumber); otherwise the else branch below makes every
			// verse its own group.
			if(displayOptions.GroupMixedRangeVerses)
			{
				// Keep verses together until a verse that ends a range in every bible.

				// Record which verses end a range
				var versesEndedRange = new Dictionary<SingleVerseKey, bool>();

				// A verse number maps to true only if every entry covering it ends there: an entry
				// passing through writes false, and an ending writes true only when nothing is
				// recorded, so false always wins. Example: bible A has 1-2 as one entry and bible
				// B has 1 and 2 separately; 1 becomes false because A passes through it, and 2
				// becomes true.
				foreach(var vc in contentDictionary.Values.SelectMany(vc => vc))
				{
					var verse = vc.Key;

					for(int i = verse.Verse.StartNumber; i <= verse.Verse.EndNumber; i++)
					{
						var key = new SingleVerseKey(verse.Book.Index, verse.Chapter.Number, i);

						var isRecorded = versesEndedRange.TryGetValue(key, out bool currentValue);
						
						var endsRange = i == verse.Verse.EndNumber;

						if(!endsRange)
							versesEndedRange[key] = false;
						else if(!isRecorded)
							versesEndedRange[key] = true;
					}
				}

				// Create groups of verses
				foreach(var pair in contentDictionary)
				{
					var content = pair.Value;
					var groupContentGroups = new List<VerseContent[]>();
					var currentGroup = new List<VerseContent>();

					void closedCurrentGroup()
					{
						if(currentGroup.Any())
							groupContentGroups.Add(currentGroup.ToArray());

						currentGroup.Clear();
					}

					// Entries are collected until one whose last verse number closes a range in
					// every bible. With the example above, A yields [1-2] and B yields [1, 2] as
					// one group, so both land on the same group index.
					foreach(var vc in content)
					{
						currentGroup.Add(vc);

						var confirmKey = vc.Key;
						var endKey = new SingleVerseKey(confirmKey.Book.Index, confirmKey.Chapter.Number, confirmKey.Verse.EndNumber);

						// The end key is always present because the recording loop above visits
						// each entry's EndNumber.
						var endsRange = versesEndedRange[endKey];

						if(endsRange)
							closedCurrentGroup();
					}

					// Flushes trailing entries that never reached a closing verse.
					closedCurrentGroup();

					groupedContent.Add(pair.Key, groupContentGroups.ToArray());
				}
			}
			else
			{
				// Create groups by pairing the content of each bible per single verse.
				var pairedContentDictionary = new Dictionary<SingleVerseKey, Dictionary<BibleTranslation, VerseContent>>();

				// Maps each single verse number to the entry covering it in each translation; if
				// one translation has several entries covering the same number, the first is kept.
				if(translations is not null)
				{
					foreach(var translation in translations.All)
					{
						if(!contentDictionary.ContainsKey(translation))
							continue;

						var content = contentDictionary[translation];

						foreach(var vc in content)
						{
							for(int i = vc.Key.Verse.StartNumber; i <= vc.Key.Verse.EndNumber; i++)
							{
								var key = new SingleVerseKey(vc.Key.Book.Index, vc.Key.Chapter.Number, i);

								if(!pairedContentDictionary.TryGetValue(key, out var dictionary))
								{
									dictionary = new Dictionary<BibleTranslation, VerseContent>();
									pairedContentDictionary.Add(key, dictionary);
								}

								if(!dictionary.ContainsKey(translation))
								{
									dictionary.Add(translation, vc);
								}
							}
						}
					}
				}

				// currentContent holds the entry each translation showed at the previous verse
				// number; pairedContent collects the output sequence per translation, and
				// translations without content get empty lists.
				var verseKeys = pairedContentDictionary.Keys.ToList();
				var currentContent = new Dictionary<BibleTranslation, VerseContent?>();
				var pairedContent = new Dictionary<BibleTranslation, List<VerseContent>>();

				if(translations is not null)
				{
					foreach(var kv in translations.All)
					{
						pairedContent[kv] = new List<VerseContent>();
						currentContent[kv] = null;
					}
				}

				// Sorted with SingleVerseKey's default comparison, so the walk below visits keys
				// in that order.
				verseKeys.Sort();

				foreach(var verseKey in verseKeys)
				{
					var bibleContent = pairedContentDictionary[verseKey];
					var hasReachedEnd = false;

					if(translations is not null)
					{
						foreach(var currentTranslation in translations.All)
						{
							if(!bibleContent.TryGetValue(currentTranslation, out var newContent))
								newContent = null;

							var oldContent = currentContent[currentTranslation];

							// A new step starts when any translation moves to a different entry,
							// except a move from an entry to nothing (a translation that has run
							// out), which alone does not start one.
							if(!hasReachedEnd && !ReferenceEquals(oldContent, newContent))
							{
								if(oldContent is null || newContent is not null)
									hasReachedEnd = true;
							}

							currentContent[currentTranslation] = newContent;
						}

						// On each step every translation contributes its current entry, so an
						// entry spanning several numbers repeats. Example: A has 1-2, B has 1 and
						// 2; number 1 emits A:1-2 with B:1, and number 2 emits A:1-2 again with
						// B:2.
						if(hasReachedEnd)
						{
							translations.All.ForEach(t =>
							{
								var content = currentContent[t];

								if(content is not null)
									pairedContent[t].Add(content);
							});
						}
					}
				}

				// Each step becomes its own group, so index i lines up across translations.
				pairedContent.ForEach(pair => addSingleVerses(pair.Key, pair.Value));
			}
		}
		else
		{
			contentDictionary.ForEach(pair => addSingleVerses(pair.Key, pair.Value));
		}

		#endregion

		// Nothing can be generated without the primary translation's content; this exit also skips
		// the final progress callback.
		if(translations?.PrimaryTranslation is null || !groupedContent.ContainsKey(translations.PrimaryTranslation))
			return;

		// Ensure verses grouped appropriately for pass type
		var scriptureContent = groupedContent[translations.PrimaryTranslation];

		if(!scriptureContent.Any())
			return;

		// Compared by reference in split mode so a PassageLast reference is attached only to the
		// slides of the final group.
		var endVerseGroup = scriptureContent[^1];
		var hasReferenceContent = displayOptions.ReferenceType != ReferenceType.NoReference;
		// PassageLast is the only reference type not shown on every passage; NoReference disables
		// references entirely.
		var showReferenceOnEachPassage = hasReferenceContent && displayOptions.ReferenceType != ReferenceType.PassageLast;

		// Calculate max progress
		var totalCharacters = 0;
		// totalCharacters counts text plus verse-number prefixes across every translation's
		// groups, repeated entries included; processedCharacters grows through IncrementProgress.
		var processedCharacters = 0;

		foreach(var kv in groupedContent)
		{
			foreach(var vc in kv.Value.SelectMany(c => c))
			{
				var verseNumber = displayOptions.DisplayNumbers ? BibleHelper.BuildVerseNumber(vc.Key.Verse) : string.Empty;

				totalCharacters += vc.Content.Text.Length + verseNumber.Length;
			}
		}

		// Split mode makes one CreateSlides call per primary group, combining every translation's
		// group at that index. Otherwise only the primary translation is laid out, as one
		// continuous text.
		if(displayOptions.SplitOnVerse)
		{
			// Split slides on each verse
			for(int i = 0; i < scriptureContent.Length; i++)
			{
				var currentContent = scriptureContent[i];

				var textContent = new Dictionary<BibleTranslation, List<string>>();
				var attributeRanges = new Dictionary<BibleTranslation, AttributeRange[][]>();
				var referencePopulationDictionary = new Dictionary<BibleTranslation, string>();
				var endLabel = string.Empty;

				foreach(var bibleContentPair in groupedContent)
				{
					var translation = bibleContentPair.Key;
					var content = bibleContentPair.Value;
					// Translations with fewer groups than the primary are skipped at the later
					// indexes.
					var verses = content is not null && i < content.Length ? content[i] : null;

					if(content is null || i >= content.Length || verses is null)
						continue;

					if(translation.VerseElement is not null)
					{
						var newText = new List<string>();
						var verseAttributes = new List<Range>();

						foreach(var vc in verses)
						{
							// Build verse number string
							var verseNumber = displayOptions.DisplayNumbers ? BibleHelper.BuildVerseNumber(vc.Key.Verse) : string.Empty;

							// Each entry becomes its own line; CreateSlides appends the lines in
							// order and shifts each line's attribute ranges by the lengths of the
							// earlier lines.
							newText.Add(verseNumber + vc.Content.Text);

							if(displayOptions.DisplayNumbers)
							{
								verseAttributes.Add(new Range(0, verseNumber.Length));
							}
						}

						// Trim extra whitespace (including tab characters)
						if(newText.Count > 0)
							newText[^1] = newText[^1].TrimEnd();

						textContent.Add(translation, newText);
						// One attribute array per line, computed from that entry alone, so each
						// line's ranges start at 0; CreateSlides pairs array i with line i.
						attributeRanges.Add(translation, verses.Select(vc => BibleHelper.GetAttributeRanges([vc], displayOptions.DisplayNumbers, displayOptions.HighlightText, false)).ToArray());
					}

					if(hasReferenceContent)
					{
						if(showReferenceOnEachPassage || currentContent == endVerseGroup)
						{
							if(translation.ReferenceElement is not null || translation.IncludeReferenceWithVerse)
							{
								var referenceString = string.Empty;

								if(displayOptions.ReferenceType == ReferenceType.VerseRefs)
								{
									// VerseRefs references only the verses on this slide.
									// PassageEach and PassageLast reference the whole selection in
									// that translation.
									referenceString = BuildReferenceText(verses[0].Key, verses[^1].Key);
								}
								else if(displayOptions.ReferenceType == ReferenceType.PassageEach || displayOptions.ReferenceType == ReferenceType.PassageLast)
								{
									// Passage references span this translation's first and last
									// entries overall; for example, John 3:16 through 3:18 gives
									// "John 3:16-18" on every slide set.
									var firstVerseContent = content[0];
									var lastVerseContent = content[^1];
									referenceString = BuildReferenceText(firstVerseContent[0].Key, lastVerseContent[^1].Key);
								}

								referencePopulationDictionary.Add(translation, referenceString + BuildTranslationSuffix(translation));
							}
						}
					}

					// The label always uses the primary translation's verses in this group,
					// whatever the reference type.
					if(translation == translations.PrimaryTranslation)
					{
						endLabel = BuildReferenceText(verses[0].Key, verses[^1].Key);
					}
				}

				// The offset is 0 because each line's ranges are relative to that line. There is
				// no halt callback, and finalSlides is true, so each group ends with a last slide
				// that gets the reference.
				CreateSlides(template, textContent, referencePopulationDictionary, 0, attributeRanges, showReferenceOnEachPassage, endLabel, true, completedAction, null, IncrementProgress, isCancelledCallback, factoryProvider, transitionDescriptions);

				if(isCancelledCallback?.Invoke() == true)
					break;
			}
		}
		else
		{
			// Handle text fitting within max length or text overflow from template slide
			string currentContent = string.Empty;
			// currentContent is the unconsumed primary text carried between batches. trimmedText
			// is trailing whitespace held back so a slide never ends in it, and it is joined back
			// on before more verses are added.
			string trimmedText = string.Empty;

			// Characters of the full primary text already consumed or trimmed away; attribute
			// ranges are computed over the whole text, and this offset maps them onto the current
			// document.
			int attributeOffset = 0;

			var attributeRanges = new Dictionary<BibleTranslation, AttributeRange[][]>();
			var bibleReferences = new Dictionary<BibleTranslation, string>();

			// A single attribute array covers the whole selection, matching the single line
			// CreateSlides receives per batch.
			if(translations.PrimaryTranslation.VerseElement is not null)
				attributeRanges[translations.PrimaryTranslation] = 
					new[] { BibleHelper.GetAttributeRanges(scriptureContent.SelectMany(c => c), displayOptions.DisplayNumbers, displayOptions.HighlightText, true) };

			if(hasReferenceContent)
			{
				if(translations.PrimaryTranslation.ReferenceElement is not null || translations.PrimaryTranslation.IncludeReferenceWithVerse)
				{
					bibleReferences.Add(translations.PrimaryTranslation, BuildReferenceText(scriptureContent[0][0].Key, scriptureContent[^1][^1].Key) + BuildTranslationSuffix(translations.PrimaryTranslation));
				}
			}

			// The reference text also serves as every cue's label; it is empty when no reference
			// is shown.
			bibleReferences.TryGetValue(translations.PrimaryTranslation, out string referenceText);
			referenceText ??= string.Empty;

			for(int i = 0; i < scriptureContent.Length;)
			{
				bool cancelled = false;

				var textContent = new Dictionary<BibleTranslation, List<string>>();

				// Leading whitespace dropped from the carried text still counts toward
				// attributeOffset; a carry of two spaces then "abc" adds 2, keeping ranges
				// aligned.
				var leftTrimmedContent = currentContent.TrimStart();

				attributeOffset += currentContent.Length - leftTrimmedContent.Length;
				currentContent = leftTrimmedContent + trimmedText;
				trimmedText = string.Empty;

				// Appends whole primary groups. A group's verse number comes from its first entry
				// only, and the entries' texts are joined with no separator.
				for(; i < scriptureContent.Length; i++)
				{
					cancelled = isCancelledCallback is not null && isCancelledCallback();

					if(cancelled || currentContent.Length > MaxSingleSlideTextLength)
						break;

					var verses = scriptureContent[i];
					var verseNumber = displayOptions.DisplayNumbers ? BibleHelper.BuildVerseNumber(verses[0].Key.Verse) : string.Empty;

					currentContent = currentContent + verseNumber + string.Join(null, verses.Select(v => v.Content.Text));
				}

				// Trailing whitespace moves to trimmedText and is re-joined after the carried text
				// in the next batch.
				var trimmedRightText = currentContent.TrimEnd();
				trimmedText = currentContent[trimmedRightText.Length..];
				currentContent = trimmedRightText;

				// A cancelled batch is dropped without being laid out.
				if(cancelled)
					break;

				if(translations.PrimaryTranslation.VerseElement is not null)
					textContent[translations.PrimaryTranslation] = [currentContent];

				// False once every group has been appended, which makes this the final call and
				// lets CreateSlides output the last slide with its reference.
				bool haveMoreVerses = i < scriptureContent.Length;

				// The halt callback receives counts of characters CreateSlides has consumed. It
				// advances attributeOffset and drops those characters from currentContent, clamped
				// so the slice never runs past the end.
				CreateSlides(template, textContent, bibleReferences, attributeOffset, attributeRanges, showReferenceOnEachPassage, referenceText, !haveMoreVerses, completedAction, processedCount =>
				{
					attributeOffset += processedCount;
					currentContent = currentContent[Math.Min(currentContent.Length, processedCount)..];

					// Layout continues while at least 2000 characters remain. Below that it halts
					// only if verses remain: 1500 left with more verses halts, and those 1500
					// characters start the next batch.
					if(currentContent.Length >= MinLayoutPassTextLength)
						return false;

					return haveMoreVerses;

				}, IncrementProgress, isCancelledCallback, factoryProvider, transitionDescriptions);
			}
		}

		// Reached after normal completion or after a cancellation break.
		progressCallback?.Invoke(true, 1);

		string BuildTranslationSuffix(BibleTranslation translation)
		{
			// No suffix when translation display is off or no reference is shown; otherwise it is
			// a space and the display abbreviation in parentheses.
			if(!displayOptions.ShowTranslation || displayOptions.ReferenceType == ReferenceType.NoReference)
				return string.Empty;

			// First throws if no loaded bible has a matching abbreviation. The match here is
			// case-insensitive, like the lookup above.
			return " (" + loadedBibles.First(b => b.TrackingAbbreviation.Equals(translation.Abbreviation, StringComparison.OrdinalIgnoreCase)).DisplayAbbreviation + ")";
		}

		void IncrementProgress(int consumedCharacters)
		{
			processedCharacters += consumedCharacters;
			// Math.Max guards the division when there is no text; 250 of 1000 characters reports
			// 0.25.
			progressCallback?.Invoke(false, MathHelper.Clamp((double)processedCharacters / Math.Max(1.0, totalCharacters), 0d, 1d));
		}
	}
		
	/// <summary>
	/// Lays the given lines into copies of the template and starts a new slide when text overflows
	/// or the halt callback asks to stop. When it halts inside the overflow loop, the new slide
	/// holding the remainder is not output, because the caller still holds that text and lays it
	/// out again.
	/// </summary>
	private static void CreateSlides(TemplateSlide template, Dictionary<BibleTranslation, List<string>> textContent, Dictionary<BibleTranslation, string> referenceContent, int initialAttributeOffset, Dictionary<BibleTranslation, AttributeRange[][]> attributeRanges, bool displayReferenceOnAllSlides, string label, bool finalSlides, Action<SlideCue> completedAction, Func<int, bool>? haltGenerationCallback, Action<int>? progressCallback, IsGenerateSlideCancelledDelegate? isCancelledCallback, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
	{
		// Iterate runs within a range shifted by an offset
		void iterateRuns(TextDocument doc, Range range, int offset, Action<RunBase> iterator) =>
			doc.IterateRuns(new Range(range.Start + offset, range.End + offset), true, iterator);

		if(template is null)
			return;

		var haltGeneration = false;

		// Overflow splitting runs only when there is at most one text and at most one reference;
		// with several translations all text stays on one slide.
		var breakOnOverflow = textContent.Count <= 1 && referenceContent.Count <= 1;
		// True when the reference is appended into the verse element on every slide; layout then
		// uses StopWithPadding, and the reference-overflow split in RecordAndOutputSlide applies
		// only to the last slide.
		var onBreakAddReferenceToContent = displayReferenceOnAllSlides && breakOnOverflow && referenceContent.FirstOrDefault().Key?.IncludeReferenceWithVerse == true;

		var currentSlide = null as CustomSlide;
		// Per verse element, a clone of the run settings at the end of the appended text, so a
		// reference appended later uses the verse formatting.
		var lastOriginalRunSettings = new Dictionary<SlideElementBase, RunSettings?>();

		// Replaces currentSlide with a fresh copy of the template; template IDs are retained so
		// FindElement can match the new slide's elements by ID.
		void addSlide()
		{
			currentSlide = new CustomSlide(factoryProvider, transitionDescriptions);
			currentSlide.ChangeSize(template.Slide.Size);

			TemplateHelper.ApplyTemplate(currentSlide, template, TemplateOptions.RetainTemplateIDs);
		}

		addSlide();

		foreach(var kv in textContent)
		{
			if(haltGeneration)
				break;

			if(kv.Key.VerseElement is not null)
			{
				// Finding the element also clears its text, since reset defaults to true.
				var element = FindElement(currentSlide, kv.Key.VerseElement);

				if(element is null)
					continue;

				// Attribute ranges are relative to the caller's whole text. Subtracting the
				// initial offset and adding each appended line's length maps them into this
				// document; with offset 300, a range 320–330 lands at 20–30.
				var offsetScriptureCharactersConsumed = -initialAttributeOffset;

				for(int i = 0; i < kv.Value.Count; i++)
				{
					var line = kv.Value[i];

					AppendText(element.Text, line);

					if(kv.Key.VerseElement is not null)
					{
						lastOriginalRunSettings[kv.Key.VerseElement] = element.Text.GetActiveRunSettings(element.Text.LastCharacterIndex, true)?.Clone();
					}

					if(attributeRanges.TryGetValue(kv.Key, out var verses))
					{
						// verses[i] pairs with line i, so the attribute arrays and the lines must
						// have the same count.
						foreach(var ranges in verses[i])
						{
							switch(ranges.Type)
							{
								// Words of Jesus are shown in red, and PreserveFillColor is set on
								// those runs.
								case AttributeType.WordsOfJesus:
									iterateRuns(element.Text, ranges.Range, offsetScriptureCharactersConsumed, r =>
									{
										r.Settings.Fill = new SolidTextFill(Colors.Red);
										r.Settings.PreserveFillColor = true;
									});
									break;
								case AttributeType.SmallCaps:
									iterateRuns(element.Text, ranges.Range, offsetScriptureCharactersConsumed, r =>
									{
										r.Settings.CapitalizationType = CapitalizationType.SmallCaps;
									});
									break;
								case AttributeType.Superscript:
									iterateRuns(element.Text, ranges.Range, offsetScriptureCharactersConsumed, r =>
									{
										r.Settings.ScriptLevel = 1;
									});
									break;
							}
						}
					}

					offsetScriptureCharactersConsumed += line.Length;

					// Trim any leading whitespace
					var cursorPosition = element.Text.TrimLeft();

					// The count returned by TrimLeft is reported so the caller drops the trimmed
					// characters; the halt flag is set again below before it is read.
					haltGeneration = haltGenerationCallback?.Invoke(cursorPosition) ?? false;

					// Check for overflow from template
					if(breakOnOverflow && HandleTextOverflow(element, out int consumedLength))
					{
						if(progressCallback is not null)
							progressCallback(consumedLength);

						offsetScriptureCharactersConsumed -= consumedLength;
					}
					else
					{
						if(progressCallback is not null)
							progressCallback(line.Length);

						// With no overflow the whole line counts as consumed, and a halt here
						// outputs the slide as a non-final one.
						haltGeneration = haltGenerationCallback?.Invoke(line.Length) ?? false;

						// Output the slide when generation halts
						if(haltGeneration)
							RecordAndOutputSlide(currentSlide, false);
					}

					if(haltGeneration)
						break;
				}
			}
		}

		// The closing slide gets the final treatment only on the last call when nothing halted; a
		// halted slide was either output above or left for the caller.
		if(!haltGeneration && finalSlides)
			RecordAndOutputSlide(currentSlide, true);

		// Lays out the element repeatedly. While text overflows at a valid break index, the
		// overflow moves to a new slide and the filled slide is output. consumedLength totals the
		// characters kept on output slides plus the whitespace trimmed from each continuation.
		bool HandleTextOverflow(ClosedBezierPath element, out int consumedLength)
		{
			bool hadOverflow = false;
			consumedLength = 0;

			using var arrangedElement = CreateArrangedTextForElement(element, onBreakAddReferenceToContent, currentSlide);

			while(arrangedElement.DidOverflow && arrangedElement.OverflowBreakIndex >= 0)
			{
				var slideConsumedLength = 0;
				hadOverflow = true;

				var previousSlide = currentSlide;

				addSlide();

				var nextSlide = currentSlide;
				var nextSlideElement = FindElement(nextSlide, element);

				if(nextSlideElement is not null)
				{
					// The element on the new slide was cleared when found and now receives
					// everything from the break index onward.
					nextSlideElement.Text = element.Text.SplitDocument(arrangedElement.OverflowBreakIndex);
					slideConsumedLength += nextSlideElement.Text.TrimLeft();
				}

				// The filled slide's LastCharacterIndex is taken as the number of characters it
				// keeps, and this count goes to the halt callback.
				slideConsumedLength += element.Text.LastCharacterIndex;
				haltGeneration = haltGenerationCallback?.Invoke(slideConsumedLength) ?? false;

				element.Text.TrimRight();

				// Outputting may itself add a slide when the reference overflows, which is why the
				// element is looked up again below.
				RecordAndOutputSlide(previousSlide, false);

				consumedLength += slideConsumedLength;

				if(haltGeneration)
					break;

				if(isCancelledCallback?.Invoke() == true)
					break;

				// Reference new Element to carry through iterations if a new slide had to be made,
				if(!ReferenceEquals(currentSlide, nextSlide))
					nextSlideElement = FindElement(currentSlide, element);

				if(nextSlideElement is not null)
					element = nextSlideElement;

				// Measures again with the continuation text; the loop ends once the text fits, no
				// break index exists, or generation halts or is cancelled.
				arrangedElement.Document = element.Text;
			}

			return hadOverflow;
		}

		// Adds the reference when references go on every slide or this is the last slide, then
		// records the slide.
		void RecordAndOutputSlide(CustomSlide? slide, bool lastSlide)
		{
			// Populate reference element
			var showOnCurrentSlide = displayReferenceOnAllSlides || lastSlide;

			if(showOnCurrentSlide)
			{
				foreach(var kv in referenceContent)
				{
					var bible = kv.Key;

					if(bible.IncludeReferenceWithVerse && bible.VerseElement is not null)
					{
						// Looked up without reset so the verse text already on the slide is kept.
						var verseElement = FindElement(slide, bible.VerseElement, false);

						if(verseElement is not null)
						{
							verseElement.Text.TrimRight();

							lastOriginalRunSettings.TryGetValue(bible.VerseElement, out var originalVerseSettings);
							// The reference goes on its own paragraph, using the verse's last
							// recorded run settings when there are any.
							AppendText(verseElement.Text, "\n" + kv.Value, originalVerseSettings);

							// Center last paragraph (reference)
							verseElement.Text.Last().Settings.Alignment = ParagraphAlignment.Center;

							// Break reference into a new slide if it causes an overflow
							if(breakOnOverflow && (!onBreakAddReferenceToContent || lastSlide))
							{
								var verseArrangedText = CreateArrangedTextForElement(verseElement, false, currentSlide);

								// If the added reference overflows and there are more than two
								// lines, the text after the third-to-last line, which ends with
								// the reference, moves to a new slide, and that slide is then
								// recorded below.
								if(verseArrangedText.DidOverflow && verseArrangedText.LineCount > 2)
								{
									var previousSlide = slide;

									addSlide();

									var nextSlide = currentSlide;
									var nextSlideVerseElement = FindElement(nextSlide, verseElement);

									if(nextSlideVerseElement is not null)
									{
										nextSlideVerseElement.Text = verseElement.Text.SplitDocument(verseArrangedText.GetLastIndexOfLine(verseArrangedText.LineCount - 3));
										nextSlideVerseElement.Text.TrimLeft();
									}

									verseElement.Text.TrimRight();

									RecordCompletedSlide(previousSlide, lastSlide);

									slide = nextSlide;
								}
							}
						}
					}
					else if(bible.ReferenceElement is not null)
					{
						// Other translations write their reference into a separate reference
						// element, which is cleared first.
						var referenceElement = FindElement(slide, bible.ReferenceElement);

						if(referenceElement is not null)
							AppendText(referenceElement.Text, kv.Value);
					}
				}
			}

			RecordCompletedSlide(slide, lastSlide);
		}

		void RecordCompletedSlide(CustomSlide? completedSlide, bool lastSlide)
		{
			// Non-final slides whose text is only whitespace are dropped; the last slide is output
			// unless null.
			if(completedSlide is null || (!lastSlide && string.IsNullOrWhiteSpace(completedSlide.Text?.AllText)))
				return;

			var cue = new SlideCue(factoryProvider, completedSlide, transitionDescriptions);

			// The label goes on the cue's slide action only when both exist.
			if(!string.IsNullOrEmpty(label) && cue.SlideAction is not null)
				cue.SlideAction.Label = new ActionLabel(label);

			completedAction(cue);
		}
	}

	#region Find Element

	/// <summary>
	/// Finds an element based on GUID and name.
	/// </summary>
	/// <param name="slide">The slide to scan for matches.</param>
	/// <param name="elementId">The ID of the element to search by.</param>
	/// <param name="elementName">The name of the element to search by.</param>
	/// <param name="reset">Should the text document ranges be cleared? True by default.</param>
	/// <returns>Returns the first element in the slide that matches the id, or name.</returns>
	public static ClosedBezierPath? FindElement(CustomSlide? slide, Guid elementId, string elementName, bool reset = true)
	{
		var elements = slide?.Elements.OfType<ClosedBezierPath>();
		// The ID match takes priority; names are compared only when no element has the ID.
		var element = elements?.FirstOrDefault(e => e.ID == elementId) ?? elements?.FirstOrDefault(e => e.Name == elementName);

		if(reset)
			ResetText(element);

		return element;
	}

	/// <summary>
	/// Finds an existing element that displays the original element. 
	/// </summary>
	/// <param name="slide">Slide to search through.</param>
	/// <param name="originalElement">The original element.</param>
	/// <param name="reset">Should the target existing element clear their ranges?</param>
	/// <returns>Returns an element that matches or null if none matches.</returns>
	public static ClosedBezierPath? FindElement(CustomSlide? slide, SlideElementBase originalElement, bool reset = true) =>
		FindElement(slide?.Elements.OfType<ClosedBezierPath>(), originalElement, reset, false, false);

	/// <summary>
	/// Finds an existing element that displays the original element. 
	/// </summary>
	/// <param name="elements">Elements to search.</param>
	/// <param name="originalElement">The original element.</param>
	/// <param name="reset">Should the target existing element clear their ranges?</param>
	/// <param name="autoLinkVerse">Should bible verse element names be linked automatically?</param>
	/// <param name="autoLinkReference">Should reference element names be linked automatically?</param>
	/// <returns>Returns an element that matches or null if none matches.</returns>
	public static ClosedBezierPath? FindElement(IEnumerable<ClosedBezierPath>? elements, SlideElementBase originalElement, bool reset = true, bool autoLinkVerse = false, bool autoLinkReference = false)
	{
		static ClosedBezierPath? resetIfRequired(ClosedBezierPath? element, bool reset)
		{
			if(reset)
				ResetText(element);

			return element;
		}

		// Search order: ID, then name, then an auto-link name (only when a flag is set), then an
		// element whose text contains an auto-link name, then template scoring.
		var directID = elements?.FirstOrDefault(e => e.ID == originalElement?.ID);

		if(directID is not null)
			return resetIfRequired(directID, reset);

		var directName = elements?.FirstOrDefault(e => e.Name == originalElement?.Name);

		if(directName is not null)
			return resetIfRequired(directName, reset);

		// Verse names win when both flags are set; with neither flag the list is empty and the
		// next two searches match nothing.
		var autoLinkNames = autoLinkVerse ? VerseElementAutoLinkNames : autoLinkReference ? ReferenceElementAutoLinkNames : [];
		// This name comparison ignores case, unlike the exact name match above.
		var autoLinkMatch = elements?.FirstOrDefault(e => autoLinkNames.Contains(e.Name, StringComparer.OrdinalIgnoreCase));

		if(autoLinkMatch is not null)
			return resetIfRequired(autoLinkMatch, reset);

		// Check containing text
		var containingText = elements?.FirstOrDefault(e => autoLinkNames.Any(n => e.Text?.AllText.Contains(n, StringComparison.OrdinalIgnoreCase) ?? false));

		if(containingText is not null)
			return resetIfRequired(containingText, reset);

		// Find best match by estiblished element scoring system
		return TemplateHelper.FindBestMatch(originalElement, elements) is ClosedBezierPath bestMatch ? resetIfRequired(bestMatch, reset) : null;
	}

	private static string[] VerseElementAutoLinkNames { get; } = ["Bible Text", "Verse"];
	private static string[] ReferenceElementAutoLinkNames { get; } = ["Reference"];

	private static void ResetText(ClosedBezierPath? element) => element?.Text?.Clear();

	#endregion

	#region Support Methods

	/// <summary>
	/// Settings are cloned so each insertion gets its own copy.
	/// </summary>
	private static void AppendText(TextDocument document, string text, RunSettings? settings = null) => 
		document.InsertTextAndParagraphs(document.LastCharacterIndex, text, settings?.Clone());

	private static ArrangedText CreateArrangedTextForElement(ClosedBezierPath element, bool stopWithPadding, CustomSlide? currentSlide)
	{
		// Stop mode reports overflow at the element's size; StopWithPadding is requested when the
		// reference is appended inside the verse element.
		var arrangedText = new ArrangedText(SharedTypefaceLibrary.Library)
		{
			OverflowMode = stopWithPadding ? OverflowMode.StopWithPadding : OverflowMode.Stop,
			Document = element.Text,
			MaxSize = element.Size
		};

		// When the container height adjusts to the text, the height available is the slide's height, not the element's height,
		// so text can grow before it counts as overflow.
		if(element.Text is not null && element.Text.Settings.ScaleMode == ScaleMode.AdjustContainerHeight && currentSlide is not null)
			arrangedText.MaxSize = new(arrangedText.MaxSize.X, currentSlide.Size.Y);

		return arrangedText;
	}

	/// <summary>
	/// Examples: John 3:16 to John 3:18 gives "John 3:16-18", to John 4:2 gives "John 3:16-4:2",
	/// and the same single verse gives "John 3:16". The book name is taken from start only.
	/// </summary>
	public static string BuildReferenceText(VerseKey start, VerseKey end)
	{
		var rangeBook = $"{start.Book.Name} {start.Chapter.Number}:{start.Verse.StartNumber}";
		var rangeEnd = $"-{end.Chapter.Number}";

		if(start.Chapter != end.Chapter)
			return rangeBook + rangeEnd + $":{end.Verse.EndNumber}";

		// Uses end.Verse.EndNumber, so a single key whose verse spans 16–18 also gives "John
		// 3:16-18".
		if(start.Verse.StartNumber != end.Verse.EndNumber)
			return rangeBook + $"-{end.Verse.EndNumber}";		

		return rangeBook;
	}

	#endregion
}
