using Pro.Common;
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
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace ProPresenter.DO.Themes
{
    /// <summary>
    /// A helper class to aid in the creation of slides using Bible content.
    /// </summary>
    public static class BibleTemplateHelper
    {
        #region Nested Types

        /// <summary>Represents the method for returning progress information while slides are being generated.</summary>
        /// <param name="completed">Whether or not generation is completed.</param>
        /// <param name="progress">The percentage of progress that has been completed thus far.</param>
        public delegate void GenerateSlideProgressDelegate(bool completed, double progress);

        /// <summary>Represents the method for checking if slide generation should be cancelled.</summary>
        /// <returns>Returns <see langword="true"/> if slide generation has been cancelled; otherwise <see langword="false"/>.</returns>
        public delegate bool IsGenerateSlideCancelledDelegate();

        #endregion

        #region Natural split & overflow protection

        /// <summary>
        /// The maximum number of characters of body text that we'll allow on a single ProPro slide. If we exceed
        /// this limit, we should split content onto subsequent slides to ensure single slide overflow issues don't
        /// occur.
        /// </summary>
        /// <remarks>
        /// This _used_ to include textology's hardcoded 3,900 character limit until we calculated that benefit across
        /// all the possible fonts and sizes that may be used to render out text. We're now using a 5,000 character limit
        /// as a sanity check to try and limit bad assumptions (e.g. trying to stuff the entire Bible onto one slide)
        /// </remarks>
        private const int MaxSingleSlideTextLength = 5000;

        /// <summary>
        /// An arbitrary limit on how many characters get laid out in one pass before we do a measure and decide if we
        /// can get more text onto our single slide.
        /// </summary>
        private const int MinLayoutPassTextLength = 2000;

        #endregion

        /// <summary>
        /// Generates a list of slides using the provided template.
        /// </summary>
        /// <param name="template">The <see cref="TemplateSlide"/> to use as the basis for creating new slides.</param>
        /// <param name="startReference">The <see cref="BibleReference"/> that indicates where the passage of
        /// Scripture starts.</param>
        /// <param name="endReference">The <see cref="BibleReference"/> that indicates where this passage of
        /// Scripture ends.</param>
        /// <param name="translations">An enumeration of each of the Bible translations that should be used to
        /// generate slides.</param>
        /// <param name="loadedBibles">An enumeration of each of the commonly loaded Bible instances that text
        /// will come from.</param>
        /// <param name="displayOptions">Display options that control behaviors in generating the slides.</param>
        /// <param name="completedAction">Action invoked when each batch of slides are completed for the provided
        /// template.</param>
        /// <param name="progressCallback">Method invoked when we make progress, giving us whether generation is
        /// completed and the percentage of progress made.</param>
        /// <param name="isCancelledCallback">Method invoked to check if slide generation has been cancelled by the
        /// user.</param>
        public static void GenerateSlides(TemplateSlide template, BibleReference startReference, BibleReference endReference, BibleTranslationCollection translations,
            IEnumerable<BibleBase> loadedBibles, BibleSlideDisplayOptions displayOptions, Action<SlideCue> completedAction, GenerateSlideProgressDelegate? progressCallback,
            IsGenerateSlideCancelledDelegate? isCancelledCallback, IProPresenterDOFactoryProvider? factoryProvider, ITransitionDescriptionCollection? transitionDescriptions)
        {
            var verseContentMap = new Dictionary<BibleTranslation, VerseContent[]>();
            var groupedContent = new Dictionary<BibleTranslation, VerseContent[][]>();
            // Stays null except on the path that pairs ranged verses verse by verse. There it
            // holds, per slide, an index into each translation's groups, or -1 for none.
            Dictionary<BibleTranslation, List<int>>? slideGroups = null;
            if (translations != null)
            {
                var safeRefStart = startReference;
                var safeRefEnd = endReference;

                // NEVER assume that the verse keys returned are consistent across translations; verse anchors
                // have been known to be defined differently per translation. This first step will simply gather
                // all the Bible text that we want to use into an array so that we can keep track of it based
                // on whatever verse keys it happened to come from.
                foreach (var translation in translations.All)
                {
                    // Translations showing neither text nor a reference are not loaded, except the
                    // primary, which drives the slide layout.
                    if (translation.VerseElement != null || translation.ReferenceElement != null || translation == translations.PrimaryTranslation)
                    {
                        // Bibles are matched by tracking abbreviation, ignoring case. A
                        // translation with no loaded Bible, or with an empty range, stays out of
                        // the map and gets no slides.
                        var translationSource = loadedBibles.FirstOrDefault(b => b.TrackingAbbreviation.Equals(translation.Abbreviation, StringComparison.OrdinalIgnoreCase));
                        var contentRange = translationSource?.GetVerseContentRange(safeRefStart, safeRefEnd)?.ToArray();
                        if (contentRange != null && contentRange.Any())
                        {
                            verseContentMap.Add(translation, contentRange);

                            // Parallel content requires having a consistent start/end point for our reference (and
                            // which exists in all other translations due to anchors not being consistent)
                            if (translation == translations.PrimaryTranslation)
                            {
                                // From here on the range is narrowed to what the primary returned,
                                // so translations enumerated after the primary are asked for the
                                // same first and last verse. Translations enumerated before it
                                // were queried with the original range.
                                safeRefStart.ChapterNumber = contentRange[0].Key.Chapter.Number;
                                safeRefStart.VerseNumber = contentRange[0].Key.Verse.StartNumber;
                                safeRefEnd.ChapterNumber = contentRange[contentRange.Length - 1].Key.Chapter.Number;
                                safeRefEnd.VerseNumber = contentRange[contentRange.Length - 1].Key.Verse.EndNumber;
                            }
                        }
                    }
                }

                // now we need to select content by group so we can now align each individual translation
                // properly for paired content based on where breaks in the Bible content are
                var bookIndex = startReference.BookIndex;
                // Cross-translation grouping is needed only when some entry spans several verses,
                // with start and end numbers that differ.
                if (verseContentMap.Values.Any(contentGroup => contentGroup.Any(vc => vc.Key.Verse.StartNumber != vc.Key.Verse.EndNumber)))
                {
                    // if a verse group contains a verse with a range (e.g. 6:22-25), group verses
                    // with verse ranges on the same display group as other verses
                    if (displayOptions.GroupMixedRangeVerses)
                    {
                        // otherwise, we can base our slides tightly off the passage of Scripture that we find
                        var useEndGroup = new Dictionary<SingleVerseKey, bool>();
                        // Each verse number ends up true only if every translation that covers it
                        // has it as the last verse of its entry. A verse inside any range is
                        // forced to false and never set back. Example: one translation has 6:22-25
                        // and another has 22, 23, 24 and 25 singly. Verses 22 to 24 end up false
                        // and only 25 is true, so groups can only close after 25.
                        foreach (var content in verseContentMap.Values.SelectMany(vc => vc))
                        {
                            var range = content.Key;
                            for (var verseNumber = range.Verse.StartNumber; verseNumber <= range.Verse.EndNumber; verseNumber++)
                            {
                                var bookVerse = new SingleVerseKey(bookIndex, range.Chapter.Number, verseNumber);
                                var known = useEndGroup.TryGetValue(bookVerse, out bool knownValue);
                                knownValue = verseNumber == range.Verse.EndNumber;
                                // A false from any translation wins over an earlier true. A true
                                // is written only for a verse not seen before, so it never
                                // overrides a false.
                                if (!knownValue)
                                {
                                    useEndGroup[bookVerse] = false;
                                }
                                else if (!known)
                                {
                                    useEndGroup[bookVerse] = true;
                                }
                            }
                        }

                        foreach (var kvp in verseContentMap)
                        {
                            var content = kvp.Value;
                            var groupContentGroups = new List<VerseContent[]>();
                            var currentGroup = new List<VerseContent>();
                            // Empty groups are never stored, so closing twice in a row (an end
                            // verse followed by a chapter change) adds nothing.
                            void closedCurrentGroup()
                            {
                                if (currentGroup.Any())
                                {
                                    groupContentGroups.Add(currentGroup.ToArray());
                                }
                                currentGroup.Clear();
                            }
                            foreach (var verse in content)
                            {
                                var refVerseStart = verse.Key;
                                var potentialContinuation = currentGroup.LastOrDefault()?.Key;
                                if (potentialContinuation != null)
                                {
                                    // if the chapters don't match, we need a new group
                                    // if a new chapter starts on a verse number group start, we need a new group
                                    if (potentialContinuation.Chapter.Number != refVerseStart.Chapter.Number || breakFoundBetween(potentialContinuation, refVerseStart))
                                    {
                                        closedCurrentGroup();
                                    }
                                }

                                currentGroup.Add(verse);

                                // we limit slide display group length based on the ending verse of a passage
                                // when combining the groups to match other translations, we'll prefer the group
                                // that starts nearest to the named verse in code above
                                var refVerseEnd = new SingleVerseKey(bookIndex, refVerseStart.Chapter.Number, refVerseStart.Verse.EndNumber);
                                // Indexing without TryGetValue is fine here: the map was filled
                                // from every verse number of every translation's entries,
                                // including this entry's end verse.
                                if (useEndGroup[refVerseEnd])
                                {
                                    closedCurrentGroup();
                                }
                            }

                            // finish up the last slide group if it has content
                            closedCurrentGroup();

                            // add our groups to the content dictionary
                            groupedContent.Add(kvp.Key, groupContentGroups.ToArray());

                            // Looks only at verse numbers this translation skips between two
                            // consecutive entries, in the next entry's chapter. If another
                            // translation ends a group inside that gap, this translation must also
                            // start a new group. Otherwise its groups would straddle a boundary
                            // the others keep. Example: the previous entry ends at 21, the next
                            // starts at 24, and 22 or 23 is marked as an end verse.
                            bool breakFoundBetween(VerseKey previous, VerseKey next)
                            {
                                for (var i = previous.Verse.EndNumber + 1; i < next.Verse.StartNumber; i++)
                                {
                                    if (useEndGroup.TryGetValue(new SingleVerseKey(bookIndex, next.Chapter.Number, i), out bool end) && end)
                                    {
                                        return true;
                                    }
                                }
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // we create a master collection of our verses from all translations so that we can
                        // look at individual verses in the passage that we're interested in
                        var verseTextMap = new SortedDictionary<SingleVerseKey, Dictionary<BibleTranslation, VerseContent>>();

                        // we MUST INSERT VERSE CONTENT IN THE ORDER THAT THE TRANSLATIONS WERE USED
                        // Bottom-to-top display translations (e.g. mirrored/flipped bottom bar) are displayed as
                        // the top-most translation used (in the primary bible translation slot)
                        if (translations != null)
                        {
                            // Translations are walked in their configured order, and for each
                            // translation the first entry covering a verse is the one kept.
                            foreach (var translation in translations.All)
                            {
                                if (verseContentMap.ContainsKey(translation))
                                {
                                    foreach (var content in verseContentMap[translation])
                                    {
                                        var verseKey = content.Key;
                                        // A ranged entry is stored under each verse number it
                                        // covers; for 6:22-25 the same VerseContent appears under
                                        // 22, 23, 24 and 25.
                                        for (var verseNumber = verseKey.Verse.StartNumber; verseNumber <= verseKey.Verse.EndNumber; verseNumber++)
                                        {
                                            var bookVerse = new SingleVerseKey(bookIndex, verseKey.Chapter.Number, verseNumber);
                                            if (!verseTextMap.TryGetValue(bookVerse, out var textMap))
                                            {
                                                textMap = new Dictionary<BibleTranslation, VerseContent>();
                                                verseTextMap.Add(bookVerse, textMap);
                                            }

                                            // only set text for this translation once (extra-long & extra-short verses
                                            // will be repeated a little bit based on our flow)
                                            if (!textMap.ContainsKey(translation))
                                            {
                                                textMap.Add(translation, content);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        var verseTextMapKeys = verseTextMap.Keys.ToList();

                        // now we create our actual slide groups based on whether or not every translation used has
                        // the same verse at a given place in the flow
                        var currentContent = new Dictionary<BibleTranslation, VerseContent?>();
                        var pairedContent = new Dictionary<BibleTranslation, List<VerseContent>>();
                        slideGroups = new();
                        if (translations != null)
                        {
                            foreach (var translation in translations.All)
                            {
                                pairedContent[translation] = new List<VerseContent>();
                                slideGroups[translation] = new();
                                currentContent[translation] = null;
                            }
                        }

                        verseTextMapKeys.Sort();
                        foreach (var textMapKey in verseTextMapKeys)
                        {
                            var textMap = verseTextMap[textMapKey];
                            // A new slide starts when any translation moves from nothing to an
                            // entry, or from one entry to another. Moving from an entry to nothing
                            // (that translation has run out) does not start one.
                            var makeSlide = false;
                            if (translations != null)
                            {
                                foreach (var translation in translations.All)
                                {
                                    if (!textMap.TryGetValue(translation, out VerseContent? content))
                                    {
                                        content = null;
                                    }

                                    var current = currentContent[translation];
                                    if (!makeSlide && current != content) // NOTE: nullable reference equal... we can't use Nullable.Compare since we're not constraining to struct
                                    {
                                        // if we're starting a slide or we're ending a slide
                                        if (current == null || content != null)
                                        {
                                            makeSlide = true;
                                        }
                                    }
                                    // Assigned even after makeSlide is set, so every translation's
                                    // current entry stays in step with this verse number.
                                    currentContent[translation] = content;
                                }
                                if (makeSlide)
                                {
                                    var hasPrimaryContent = currentContent[translations.PrimaryTranslation] != null;
                                    // On a new slide every translation's current entry is appended
                                    // again, even if unchanged, so a ranged verse is repeated next
                                    // to each single verse it spans. Example: A has one entry R
                                    // for 22-25 and B has 22 to 25 singly. A's list becomes R, R,
                                    // R, R against B's four verses.
                                    translations.All.ForEach(t =>
                                    {
                                        var verse = currentContent[t];
                                        if (verse != null)
                                        {
                                            pairedContent[t].Add(verse);
                                        }
                                        // Slides without primary text are left out of slideGroups,
                                        // though their entries stay in pairedContent; the recorded
                                        // indices still point at the right item. -1 marks a
                                        // translation with nothing on the slide, since Count - 1
                                        // would point at its previous entry. Every translation
                                        // gets one index per primary slide, so all lists match the
                                        // primary's length.
                                        if (hasPrimaryContent)
                                        {
                                            slideGroups[t].Add(verse == null ? -1 : pairedContent[t].Count - 1);
                                        }
                                    });
                                }
                            }
                        }

                        pairedContent.ForEach(pc =>
                        {
                            // Each paired entry becomes its own one-verse group, so a repeated
                            // ranged verse yields several identical groups.
                            groupedContent.Add(pc.Key, pc.Value.Select(v => new VerseContent[] { v }).ToArray());
                        });
                    }
                }
                else
                {
                    verseContentMap.ForEach(uc =>
                    {
                        // Without ranged verses each verse is its own group, and AlignToPrimary
                        // later pairs translations by chapter and verse.
                        groupedContent.Add(uc.Key, uc.Value.Select(v => new VerseContent[] { v }).ToArray());
                    });
                }
            }

            // Without primary text nothing is generated, and the completion callback is not
            // invoked on these early returns.
            if (translations?.PrimaryTranslation == null || !groupedContent.ContainsKey(translations.PrimaryTranslation))
                return;

            var primaryContent = groupedContent[translations.PrimaryTranslation];
            if (!primaryContent.Any())
                return;

            #region Progress Reporting

            var lastGroupContent = primaryContent[primaryContent.Length - 1];
            var includesReferenceOnAll = displayOptions.ReferenceType != ReferenceType.NoReference;
            // noReferenceOnLast is true for every reference type except NoReference and
            // PassageLast. It is passed on as the flag that puts the reference on every slide.
            var noReferenceOnLast = includesReferenceOnAll && displayOptions.ReferenceType != ReferenceType.PassageLast;

            // we'll look at how many characters all translations will end up processing while generating slides so
            // that we can tell how close to done we are by comparing the characters processed against the total:
            // e.g. 100 characters processed / 10,000 characters in total = 1% progress
            var totalCharacters = 0;
            var processedCharacters = 0;
            // The total counts the text and verse numbers of every translation, not just the
            // primary.
            foreach (var translation in groupedContent)
            {
                foreach (var vc in translation.Value.SelectMany(c => c))
                {
                    var number = displayOptions.DisplayNumbers ? BibleHelper.BuildVerseNumber(vc.Key.Verse) : string.Empty;
                    totalCharacters += vc.Content.Text.Length + number.Length;
                }
            }

            void progressUpdated(int consumedCharacters)
            {
                processedCharacters += consumedCharacters;
                // Math.Max keeps an all-empty passage from dividing by zero, and the clamp keeps
                // the ratio within 0 to 1. Example: 2,500 of 10,000 characters reports 0.25.
                progressCallback?.Invoke(false, MathHelper.Clamp(processedCharacters / Math.Max(1.0, totalCharacters), 0.0, 1.0));
            }

            #endregion

            // tiny helper to add the Bible translation as well, if requested
            string referenceTranslationBuilder(BibleTranslation translation)
            {
                // Yields the display abbreviation in parentheses with a leading space, appended
                // straight after the reference text.
                if (!displayOptions.ShowTranslation || displayOptions.ReferenceType == ReferenceType.NoReference)
                    return string.Empty;
                return $" ({loadedBibles.First(b => b.TrackingAbbreviation.Equals(translation.Abbreviation, StringComparison.OrdinalIgnoreCase)).DisplayAbbreviation})";
            }

            // now we can go through each individual verse in the content and create our individual slides
            if (displayOptions.SplitOnVerse)
            {
                // Each list holds one entry per primary group, null where a translation has
                // nothing for that slide.
                var alignedContent = groupedContent.ToDictionary(gc => gc.Key, gc => slideGroups != null
                    ? slideGroups[gc.Key].Select(group => group >= 0 ? gc.Value[group] : null).ToList()
                    : AlignToPrimary(gc.Value, primaryContent));

                for (var slideIndex = 0; slideIndex < primaryContent.Length; slideIndex++)
                {
                    var verseContent = primaryContent[slideIndex];
                    var textCollection = new Dictionary<BibleTranslation, List<string>>();
                    var attributeCollection = new Dictionary<BibleTranslation, AttributeRange[][]>();
                    var referenceCollection = new Dictionary<BibleTranslation, string>();
                    var reference = string.Empty;
                    foreach (var kvp in groupedContent)
                    {
                        var translation = kvp.Key;
                        var content = kvp.Value;
                        // Indexing by slideIndex relies on every aligned list having
                        // primaryContent.Length entries.
                        var currentContent = alignedContent[translation][slideIndex];
                        if (currentContent == null)
                            continue;

                        if (translation.VerseElement != null)
                        {
                            var textRuns = new List<string>();
                            var numberRanges = new List<Pro.Text.Range>();
                            foreach (var vc in currentContent)
                            {
                                var number = displayOptions.DisplayNumbers ? BibleHelper.BuildVerseNumber(vc.Key.Verse) : string.Empty;
                                textRuns.Add($"{number}{vc.Content.Text}");
                                if (displayOptions.DisplayNumbers)
                                {
                                    numberRanges.Add(new Pro.Text.Range(0, number.Length));
                                }
                            }

                            // when trimming the end of the content, if the number is separated by a space from the content,
                            // we want this verse to end at the desired content; otherwise we would end up leaving the space...
                            // and that space is owned by the following verse number
                            if (textRuns.Count > 0)
                            {
                                textRuns[textRuns.Count - 1] = textRuns[textRuns.Count - 1].TrimEnd();
                            }

                            textCollection.Add(translation, textRuns);
                            // One attribute array per verse, built from that verse alone, so
                            // CreateSlides can pair it with the text run at the same position.
                            attributeCollection.Add(translation, currentContent.Select(vc => BibleHelper.GetAttributeRanges([vc], displayOptions.DisplayNumbers, displayOptions.HighlightText, false)).ToArray());
                        }
                        if (includesReferenceOnAll)
                        {
                            // With PassageLast only the slide for the final primary group gets a
                            // reference.
                            if (noReferenceOnLast || verseContent == lastGroupContent)
                            {
                                if (translation.ReferenceElement != null || translation.IncludeReferenceWithVerse)
                                {
                                    var referenceText = string.Empty;
                                    if (displayOptions.ReferenceType == ReferenceType.Passage)
                                    {
                                        // Passage names only the verses on this slide.
                                        referenceText = BuildReferenceText(currentContent[0].Key, currentContent[currentContent.Length - 1].Key);
                                    }
                                    else if (displayOptions.ReferenceType == ReferenceType.PassageEach || displayOptions.ReferenceType == ReferenceType.PassageLast)
                                    {
                                        // show reference for first verse of all translations; bible translations may differ in
                                        // their group sizing due to parallel bible handling and how bible input input handles
                                        // mismatched verse content and/or differences in versification
                                        var firstGroupVerse = content[0][0].Key;
                                        // These types name the translation's whole passage, from
                                        // its first to its last entry, on every slide that carries
                                        // a reference.
                                        var lastContentGroup = content[content.Length - 1];
                                        referenceText = BuildReferenceText(firstGroupVerse, lastContentGroup[lastContentGroup.Length - 1].Key);
                                    }
                                    referenceCollection.Add(translation, referenceText + referenceTranslationBuilder(translation));
                                }
                            }
                        }
                        // only create a reference for the primary translation (use the current reference)
                        if (translation == translations.PrimaryTranslation)
                        {
                            // The label always comes from the primary's verses on this slide.
                            reference = BuildReferenceText(currentContent[0].Key, currentContent[currentContent.Length - 1].Key);
                        }
                    }
                    // finalSlides is true for every call, since each group yields a complete set
                    // of slides. No halt callback is passed, so each group is laid out in full.
                    CreateSlides(template, textCollection, referenceCollection, 0, attributeCollection, noReferenceOnLast, reference, true, completedAction, null,
                        progressGroup => progressUpdated(progressGroup), isCancelledCallback, factoryProvider, transitionDescriptions);

                    // check for cancel
                    if (isCancelledCallback?.Invoke() == true)
                    {
                        // user wants to bail
                        break;
                    }
                }
            }
            else
            {
                // otherwise, we want to build slides out based on all the content that came in
                var combinedContent = string.Empty;
                var combinedVerseNumbers = string.Empty;
                var attributeOffset = 0;
                var attributeCollection = new Dictionary<BibleTranslation, AttributeRange[][]>();
                var referenceCollection = new Dictionary<BibleTranslation, string>();

                // only the primary text content currently generates refections
                if (translations.PrimaryTranslation.VerseElement != null)
                {
                    // A single attribute array covers the whole primary passage, matching the
                    // single text run per pass. CreateSlides shifts it back by attributeOffset.
                    attributeCollection[translations.PrimaryTranslation] = [BibleHelper.GetAttributeRanges(primaryContent.SelectMany(c => c), displayOptions.DisplayNumbers, displayOptions.HighlightText, true)];
                }

                if (includesReferenceOnAll)
                {
                    if (translations.PrimaryTranslation.ReferenceElement != null || translations.PrimaryTranslation.IncludeReferenceWithVerse)
                    {
                        // The reference spans the primary passage from its first to its last verse
                        // and is the same on every slide.
                        referenceCollection.Add(translations.PrimaryTranslation, BuildReferenceText(primaryContent[0][0].Key, primaryContent[primaryContent.Length - 1][primaryContent[primaryContent.Length - 1].Length - 1].Key) + referenceTranslationBuilder(translations.PrimaryTranslation));
                    }
                }
                if (!referenceCollection.TryGetValue(translations.PrimaryTranslation, out string? primaryReference))
                {
                    primaryReference = string.Empty;
                }

                // groupIndex advances only in the inner loop. Each pass adds groups until the text
                // passes MaxSingleSlideTextLength or the passage runs out.
                for (var groupIndex = 0; groupIndex < primaryContent.Length;)
                {
                    var haltGeneration = false;
                    var textCollection = new Dictionary<BibleTranslation, List<string>>();

                    // trim remaining whitespace from passed content, even if there is nothing left to add to the slide (whitespace-only slides)
                    var trimmedCombinedContent = combinedContent.TrimStart();
                    // Leading whitespace dropped from the carried-over text still counts as
                    // consumed, so attributeOffset stays aligned with positions in the whole
                    // passage. The whitespace held back from the previous pass is then put back
                    // after the remaining text, ahead of the next verse.
                    attributeOffset += combinedContent.Length - trimmedCombinedContent.Length;
                    combinedContent = trimmedCombinedContent + combinedVerseNumbers;
                    combinedVerseNumbers = string.Empty;
                    while (groupIndex < primaryContent.Length)
                    {
                        haltGeneration = isCancelledCallback != null && isCancelledCallback();
                        // The limit is checked before a group is added, so a pass can pass 5,000
                        // characters by up to one group. With 4,990 characters and a 200-character
                        // group the pass holds 5,190.
                        if (haltGeneration || combinedContent.Length > MaxSingleSlideTextLength)
                        {
                            break;
                        }

                        var verses = primaryContent[groupIndex];
                        var number = displayOptions.DisplayNumbers ? BibleHelper.BuildVerseNumber(verses[0].Key.Verse) : string.Empty;
                        // Only the first verse of a group gets a number, and its texts are joined
                        // without separators.
                        combinedContent += number + string.Join(null, verses.Select(v => v.Content.Text));
                        groupIndex++;
                    }
                    // move trailing whitespace to the next run of content
                    var trimmedCombinedContentR = combinedContent.TrimEnd();
                    // Trailing whitespace is held back for the next pass instead of being laid out
                    // at the end of a slide.
                    combinedVerseNumbers = combinedContent[trimmedCombinedContentR.Length..];
                    combinedContent = trimmedCombinedContentR;
                    // A cancel drops the text gathered in this pass without creating slides for
                    // it.
                    if (haltGeneration)
                    {
                        break;
                    }

                    if (translations.PrimaryTranslation.VerseElement != null)
                    {
                        textCollection[translations.PrimaryTranslation] = [combinedContent];
                    }

                    // Only the pass that has taken in every group is final, and only then is the
                    // last-slide reference added.
                    var hasMoreContent = groupIndex < primaryContent.Length;
                    CreateSlides(template, textCollection, referenceCollection, attributeOffset, attributeCollection,
                        noReferenceOnLast, primaryReference, !hasMoreContent, completedAction,
                        processedCount =>
                        {
                            attributeOffset += processedCount;
                            // Math.Min keeps a count larger than the remaining text from indexing
                            // past its end.
                            combinedContent = combinedContent[Math.Min(combinedContent.Length, processedCount)..];

                            // do not allow the initial layout content (be it a single slide or multiple slides)
                            // to slop over (emperically major slop-over still DOUBLED our desired content)
                            return combinedContent.Length < MinLayoutPassTextLength && hasMoreContent;
                        }, progressUpdated, isCancelledCallback, factoryProvider, transitionDescriptions);
                }
            }

            // no tracking of slide complete in this top-level function, since
            // some of our functionality (i.e. verse-per-slide) results in selective
            // generating slides, so maintaining a count per iteration isn't accurate
            progressCallback?.Invoke(true, 1.0);
        }

        /// <summary>
        /// Converts the provided verse content groups into actual verse content groups that line up with the passage
        /// flow of the primary bible translation.
        /// </summary>
        /// <param name="groups">The verse content groups to align with the primary group.</param>
        /// <param name="primaryGroups">The primary verse content groups that will be used as the guide for the
        /// desired content layout.</param>
        /// <returns>A new collection of verse content groups that should be exactly consistent with (but not
        /// necessarily contain the same content) as the <paramref name="primaryGroups"/>.</returns>
        private static List<VerseContent[]?> AlignToPrimary(VerseContent[][] groups, VerseContent[][] primaryGroups)
        {
            var groupsBySlide = new List<VerseContent[]?>(primaryGroups.Length);
            var groupIndex = 0;
            // The result has exactly one entry per primary group, null where this translation has
            // nothing overlapping, so it can be indexed by slide.
            foreach (var primaryGroup in primaryGroups)
            {
                var primaryStart = StartKey(primaryGroup[0]);
                var primaryEnd = EndKey(primaryGroup[primaryGroup.Length - 1]);
                // Skips source groups that end before this primary group starts. The tuples
                // compare chapter first, then verse.
                while (groupIndex < groups.Length)
                {
                    // we don't want to pick a group that doesn't lay on/within the current primary group
                    var sourceGroup = groups[groupIndex];
                    if (EndKey(sourceGroup[sourceGroup.Length - 1]).CompareTo(primaryStart) >= 0)
                    {
                        break;
                    }
                    groupIndex++;
                }

                // add a null entry if we're finished
                if (groupIndex >= groups.Length)
                {
                    groupsBySlide.Add(null);
                }
                else
                {
                    // only add the group if it starts on or before the primary group ends
                    if (StartKey(groups[groupIndex][0]).CompareTo(primaryEnd) <= 0)
                    {
                        // Example: primary groups 1:1, 1:2 and 1:3 against source groups 1:1-2 and
                        // 1:3 give 1:1-2, 1:1-2, 1:3. The ranged group is offered again while it
                        // ends past the primary group's end.
                        groupsBySlide.Add(groups[groupIndex]);

                        // if our current group ends AFTER our primary, we need to re-use the current group;
                        // otherwise we'll advance to the next group on our next loop
                        var sourceGroup = groups[groupIndex];
                        // Advance only once the source group ends within this primary group; a
                        // group reaching further is kept for the next primary group.
                        if (EndKey(sourceGroup[sourceGroup.Length - 1]).CompareTo(primaryEnd) <= 0)
                        {
                            groupIndex++;
                        }
                    }
                    else
                    {
                        groupsBySlide.Add(null);
                    }
                }
            }
            return groupsBySlide;
        }

        /// <summary>
        /// StartKey uses an entry's first verse and EndKey its last, so ranged entries are compared
        /// by the matching end.
        /// </summary>
        private static (int ChapterNumber, int VerseNumber) StartKey(VerseContent content) => (content.Key.Chapter.Number, content.Key.Verse.StartNumber);

        private static (int ChapterNumber, int VerseNumber) EndKey(VerseContent content) => (content.Key.Chapter.Number, content.Key.Verse.EndNumber);

        /// <summary>
        /// Creates a collection of <see cref="SlideCue"/> instances based on the current template, offset for the provided verse number, and containing the provided text.
        /// </summary>
        /// <param name="template">The slide template that contains the structure of the desired output.</param>
        /// <param name="textContent">The text that should be displayed on the slide, indexed by the translation element it should be displayed with.</param>
        /// <param name="referenceContent">The reference that should be displayed on the slide, indexed by the translation element it should be displayed with if it has one.</param>
        /// <param name="initialAttributeOffset">The global offset applied to all generated attribute ranges to ensure the end result is consistent with regard to the original text content.</param>
        /// <param name="attributeRanges">The attribute ranges that should be applied for the slide, indexed by translation.</param>
        /// <param name="displayReferenceOnAllSlides">Whether or not we should display our reference on all slides or only at the end.</param>
        /// <param name="finalSlides">Whether or not these are the final slides created for a group of translation slides (because we won't get all the text for
        /// a given passage at once)</param>
        /// <param name="label">Optional label string to set to created slides.</param>
        /// <param name="completedAction">Method to call to process the completed slides.</param>
        /// <param name="haltGenerationCallback">Optional method to use to determine if we should halt slide generation.</param>
        /// <param name="progressCallback">Optional method to call to report progress back.</param>
        /// <param name="isCancelledCallback">Method invoked to check if slide generation has been cancelled by the user.</param>
        /// <param name="factoryProvider">The factory provider to use to create new shared objects.</param>
        /// <param name="transitionDescriptions">The transition description collection that indicates which transition instances are known.</param>
        private static void CreateSlides(TemplateSlide? template, Dictionary<BibleTranslation, List<string>> textContent, Dictionary<BibleTranslation, string> referenceContent, int initialAttributeOffset,
            Dictionary<BibleTranslation, AttributeRange[][]>? attributeRanges, bool displayReferenceOnAllSlides, string label, bool finalSlides, Action<SlideCue> completedAction, Func<int, bool>? haltGenerationCallback, Action<int>? progressCallback,
            IsGenerateSlideCancelledDelegate? isCancelledCallback, IProPresenterDOFactoryProvider? factoryProvider, ITransitionDescriptionCollection? transitionDescriptions)
        {
            void iterateRuns(TextDocument doc, Pro.Text.Range range, int offset, Action<RunBase> iterator)
            {
                doc.IterateRuns(new Pro.Text.Range(range.Start + offset, range.End + offset), true, iterator);
            }

            // Without a template no slides are created and neither callback is invoked.
            if (template == null)
                return;

            var halt = false;
            var lastSettings = new Dictionary<SlideElementBase, RunSettings>();
            // Template IDs are retained, so FindElement's first lookup, by ID, finds the
            // template's elements on each new slide.
            void createSlide(ref CustomSlide? currentSlide)
            {
                currentSlide = new CustomSlide(factoryProvider, transitionDescriptions);
                currentSlide.ChangeSize(template.Slide.Size);
                TemplateHelper.ApplyTemplate(currentSlide, template, TemplateOptions.RetainTemplateIDs);
            }

            // Measured splitting runs only with at most one text translation and at most one
            // reference; parallel translations skip it.
            var breakOnOverflow = textContent.Count <= 1 && !(referenceContent.Count > 1);
            // On an empty reference map FirstOrDefault yields a null key, which the ?. turns into
            // false.
            var onBreakAddReferenceToContent = displayReferenceOnAllSlides && breakOnOverflow && referenceContent.FirstOrDefault().Key?.IncludeReferenceWithVerse == true;
            CustomSlide? currentSlide = null;
            createSlide(ref currentSlide);
            foreach (var kvp in textContent)
            {
                // if requested, check if we should stop
                if (halt)
                {
                    break;
                }

                if (kvp.Key.VerseElement != null)
                {
                    var newElement = FindElement(currentSlide, kvp.Key.VerseElement);
                    if (newElement != null)
                    {
                        // Attribute positions are relative to the whole text; adding this negative
                        // offset maps them into this element. Example: with 1,200 characters
                        // consumed by earlier calls, a range starting at 1,250 lands at 50.
                        var attributeAdjustment = -initialAttributeOffset;
                        for (var i = 0; i < kvp.Value.Count; i++)
                        {
                            var textValue = kvp.Value[i];
                            AppendText(newElement.Text, textValue);

                            if (kvp.Key.VerseElement != null)
                            {
                                // The formatting at the end of the verse text is kept so a
                                // reference appended later can match it.
                                lastSettings[kvp.Key.VerseElement] = newElement.Text.GetActiveRunSettings(newElement.Text.LastCharacterIndex, true)?.Clone() ?? default!;
                            }

                            // copy over any active attributes to our new element as well
                            if (attributeRanges != null && attributeRanges.TryGetValue(kvp.Key, out AttributeRange[][]? ranges))
                            {
                                // ranges[i] pairs an attribute array with the i-th text run, so
                                // both lists must share order and count.
                                foreach (var rangeItem in ranges[i])
                                {
                                    switch (rangeItem.Type)
                                    {
                                        case AttributeType.WordsOfJesus:
                                            iterateRuns(newElement.Text, rangeItem.Range, attributeAdjustment, r =>
                                            {
                                                r.Settings.Fill = new SolidTextFill(Colors.Red);
                                                r.Settings.PreserveFillColor = true;
                                            });
                                            break;
                                        case AttributeType.SmallCaps:
                                            iterateRuns(newElement.Text, rangeItem.Range, attributeAdjustment, r => r.Settings.CapitalizationType = CapitalizationType.SmallCaps);
                                            break;
                                        case AttributeType.Superscript:
                                            iterateRuns(newElement.Text, rangeItem.Range, attributeAdjustment, r => r.Settings.ScriptLevel = 1);
                                            break;
                                        // Other attribute types are ignored.
                                        default:
                                            continue;
                                    }
                                }
                            }

                            // advance our adjustment by the amount of text we added to our attribute ranges
                            attributeAdjustment += textValue.Length;

                            var consumedCharacters = newElement.Text.TrimLeft();
                            // Leading whitespace trimmed from the element is reported to the halt
                            // callback as consumed text.
                            halt = haltGenerationCallback?.Invoke(consumedCharacters) == true;

                            // break our text (and/or reference text) if it's going to wrap incorrectly or would push
                            // the reference off a slide
                            if (breakOnOverflow && breakOverflowedAddedContent(newElement, out consumedCharacters))
                            {
                                // After a split, progress counts only the characters moved off
                                // earlier slides.
                                progressCallback?.Invoke(consumedCharacters);
                                attributeAdjustment -= consumedCharacters;
                            }
                            else
                            {
                                // Without a split, the whole run counts as progress and the halt
                                // callback sees its full length.
                                progressCallback?.Invoke(textValue.Length);
                                halt = haltGenerationCallback?.Invoke(textValue.Length) == true;
                                if (halt)
                                {
                                    // if we're halting generation, make sure we complete the slide (e.g. add
                                    // reference to the current slide)
                                    addReference(currentSlide, false);
                                }
                            }

                            if (halt)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // and don't forget to add our reference to the last slide as well
            if (!halt && finalSlides)
            {
                // A halted call skips this. The slide in progress at that point is not emitted,
                // and text not reported as consumed is laid out again by the next call.
                addReference(currentSlide, true);
            }

            ArrangedText arrangedText(ClosedBezierPath? element, bool stopWithPadding)
            {
                // StopWithPadding is used while measuring only when the reference is added into
                // the verse text on splits.
                var text = new ArrangedText(SharedTypefaceLibrary.Library) { OverflowMode = stopWithPadding ? OverflowMode.StopWithPadding : OverflowMode.None, Document = element?.Text, MaxSize = element?.Size ?? default };
                // Under AdaptiveShrinkToFit the available height is the slide height, not the
                // element's.
                if (element?.Text?.Settings.ScaleMode == ScaleMode.AdaptiveShrinkToFit && currentSlide != null)
                {
                    // if we're doing automatic scaling, our max text size is the slide height
                    text.MaxSize = new Vector2<double>(text.MaxSize.X, currentSlide.Size.Y);
                }

                return text;
            }
            bool breakOverflowedAddedContent(ClosedBezierPath element, out int consumedLength)
            {
                consumedLength = 0;
                var result = false;

                using var arrangedTextContent = arrangedText(element, onBreakAddReferenceToContent);
                // Repeats while the text overflows and a break point exists; a negative break
                // index leaves the overflowing text in place.
                while (arrangedTextContent.DidOverflow && arrangedTextContent.OverflowBreakIndex >= 0)
                {
                    var overflowIndex = 0;
                    result = true;
                    var existingSlide = currentSlide;
                    // The text after the break goes onto a fresh slide, and the previous slide
                    // keeps the text before it.
                    createSlide(ref currentSlide);
                    var originalSlide = currentSlide;
                    var newElement = FindElement(originalSlide, element);
                    if (newElement != null)
                    {
                        // split our existing text and trim any leading whitespace we have
                        newElement.Text = element.Text.SplitDocument(arrangedTextContent.OverflowBreakIndex);
                        overflowIndex += newElement.Text.TrimLeft();
                    }

                    // trim the left-over portion of the content, and include it in the length (even though we're
                    // leaving it behind)
                    overflowIndex = overflowIndex + element.Text.LastCharacterIndex;

                    // consider this content that we're skipping in the halt check
                    halt = haltGenerationCallback?.Invoke(overflowIndex) == true;
                    // The previous slide is finished: trailing whitespace removed, the reference
                    // added if it belongs on every slide, then emitted by addReference.
                    element.Text.TrimRight();
                    addReference(existingSlide, false);

                    // consumedLength sums every slide split off during this call and is what the
                    // caller reports as progress.
                    consumedLength += overflowIndex;

                    // don't let added references cancel halting generation
                    if (halt)
                    {
                        break;
                    }

                    // check for cancel
                    if (isCancelledCallback?.Invoke() == true)
                    {
                        // user wants to bail
                        break;
                    }

                    // otherwise, we should have an extra slide to write to on our next pass
                    if (currentSlide != originalSlide)
                    {
                        // addReference can itself split a slide and replace currentSlide, so the
                        // element is looked up again on the newest slide.
                        newElement = FindElement(currentSlide, element);
                    }
                    if (newElement != null)
                    {
                        element = newElement;
                    }

                    // we want to overflow check the next element; we may need it again, but it's easier than tracking if we do or not
                    arrangedTextContent.Document = element.Text;
                }
                return result;
            }
            void addReference(CustomSlide? slide, bool lastSlide)
            {
                // With lastSlide false the reference is added only when it belongs on every slide;
                // the slide is emitted either way.
                if (displayReferenceOnAllSlides || lastSlide)
                {
                    foreach (var kvp in referenceContent)
                    {
                        // A reference shown with the verse goes into the verse element itself, and
                        // reset is off so the verse text is kept.
                        if (kvp.Key.IncludeReferenceWithVerse && kvp.Key.VerseElement != null)
                        {
                            var element = FindElement(slide, kvp.Key.VerseElement, false);
                            if (element != null)
                            {
                                element.Text.TrimRight();
                                // The reference gets its own right-aligned paragraph, formatted
                                // like the end of the verse text.
                                AppendText(element.Text, $"\n{kvp.Value}", kvp.Key.VerseElement != null && lastSettings.TryGetValue(kvp.Key.VerseElement, out RunSettings? settings) ? settings : null);
                                element.Text.Last().Settings.Alignment = ParagraphAlignment.Right;

                                // if we need to wrap by measure AND we aren't able to jam the reference onto the text slide we just used, split that slide and try again
                                if (breakOnOverflow && (!onBreakAddReferenceToContent || lastSlide))
                                {
                                    var arrangedTextContent = arrangedText(element, false);
                                    if (arrangedTextContent.DidOverflow && arrangedTextContent.LineCount > 2)
                                    {
                                        var originalSlide = slide;
                                        createSlide(ref currentSlide);
                                        var currentSlideCopy = currentSlide;
                                        var newElement = FindElement(currentSlideCopy, element);
                                        if (newElement != null)
                                        {
                                            newElement.Text = element.Text.SplitDocument(arrangedTextContent.GetLastIndexOfLine(arrangedTextContent.LineCount - 3));
                                            newElement.Text.TrimLeft();
                                        }
                                        element.Text.TrimRight();
                                        // The shortened slide is emitted here. The new slide
                                        // becomes currentSlide and is emitted by the addSlide call
                                        // at the end.
                                        addSlide(originalSlide);
                                        slide = currentSlideCopy;
                                    }
                                }
                            }
                        }
                        else if (kvp.Key.ReferenceElement != null)
                        {
                            // A separate reference element has its text cleared before the
                            // reference is written.
                            var element = FindElement(slide, kvp.Key.ReferenceElement);
                            if (element != null)
                            {
                                AppendText(element.Text, kvp.Value);
                            }
                        }
                    }
                }
                addSlide(slide);

                void addSlide(CustomSlide? completedSlide)
                {
                    // Whitespace-only slides are dropped, except the last slide, which is always
                    // emitted.
                    if (completedSlide != null && (lastSlide || !string.IsNullOrWhiteSpace(completedSlide.Text?.AllText)))
                    {
                        var newSlideCue = new SlideCue(factoryProvider, completedSlide, transitionDescriptions);
                        // The label is set only when the cue has a slide action.
                        if (!string.IsNullOrEmpty(label) && newSlideCue.SlideAction != null)
                        {
                            newSlideCue.SlideAction.Label = new ActionLabel(label);
                        }

                        completedAction(newSlideCue);
                    }
                }
            }
        }

        /// <summary>
        /// Fallback names for auto-linking, compared ignoring case.
        /// </summary>
        private static string[] VerseElementAutoLinkNames { get; } = ["Bible Text", "Verse"];
        private static string[] ReferenceElementAutoLinkNames { get; } = ["Reference"];
        public static ClosedBezierPath? FindElement(CustomSlide? slide, Guid elementId, string elementName, bool reset = true)
        {
            var paths = slide?.Elements.OfType<ClosedBezierPath>();
            // Matches by ID first, then by name. With reset on, the found element's text is
            // cleared.
            var newElement = paths?.FirstOrDefault(e => e.ID == elementId) ?? paths?.FirstOrDefault(e => e.Name == elementName);
            if (reset)
            {
                ResetText(newElement);
            }
            return newElement;
        }
        public static ClosedBezierPath? FindElement(CustomSlide? slide, SlideElementBase originalElement, bool reset = true)
            => FindElement(slide?.Elements.OfType<ClosedBezierPath>(), originalElement, reset);
        public static ClosedBezierPath? FindElement(IEnumerable<ClosedBezierPath>? elements, SlideElementBase? originalElement, bool reset = true, bool autoLinkVerse = false, bool autoLinkReference = false)
        {
            // Lookup order: same ID, same name, an auto-link name, text containing an auto-link
            // name, then TemplateHelper's best match. With neither auto-link flag set, the two
            // auto-link steps find nothing, and autoLinkVerse wins over autoLinkReference.
            var newElement = (originalElement is not null ? elements?.FirstOrDefault(e => e.ID == originalElement.ID) : null)
                ?? (originalElement is not null ? elements?.FirstOrDefault(e => e.Name == originalElement.Name) : null)
                ?? elements?.FirstOrDefault(e => (autoLinkVerse ? VerseElementAutoLinkNames : autoLinkReference ? ReferenceElementAutoLinkNames : []).Contains(e.Name, StringComparer.OrdinalIgnoreCase))
                ?? elements?.FirstOrDefault(e => (autoLinkVerse ? VerseElementAutoLinkNames : autoLinkReference ? ReferenceElementAutoLinkNames : []).Any(n => e.Text?.AllText?.Contains(n, StringComparison.OrdinalIgnoreCase) == true))
                ?? (originalElement is not null ? TemplateHelper.FindBestMatch(originalElement, elements) as ClosedBezierPath : null);
            // Pass reset as false to keep the found element's existing text.
            if (reset)
            {
                ResetText(newElement);
            }
            return newElement;
        }
        private static void ResetText(ClosedBezierPath? element)
        {
            element?.Text?.Clear();
        }
        private static void AppendText(TextDocument document, string? text, RunSettings? settings = null)
        {
            document.InsertTextAndParagraphs(document.LastCharacterIndex, text, settings?.Clone());
        }
        /// <summary>
        /// Formats 3:16 for one verse, 3:16-18 within a chapter and 3:16-4:2 across chapters. Only
        /// the start's book name is used.
        /// </summary>
        public static string BuildReferenceText(VerseKey start, VerseKey end)
        {
            var referenceBuilder = $"{start.Book.Name} {start.Chapter.Number}:{start.Verse.StartNumber}";
            var chapterBuilder = $"-{end.Chapter.Number}";
            if (start.Chapter != end.Chapter)
            {
                return referenceBuilder + chapterBuilder + $":{end.Verse.EndNumber}";
            }
            else if (start.Verse.StartNumber != end.Verse.EndNumber)
            {
                return referenceBuilder + $"-{end.Verse.EndNumber}";
            }
            return referenceBuilder;
        }
    }
}
