/*
 * Represents a highlight sub-cue that marks one word (HighlightedWordID) of a text element on the
 * parent cue's slide, at SubcueTimeOffset after the parent. Its absolute DisplayTimeOffset is read
 * as the parent's offset plus the subcue offset, and setting it clamps to the parent and stores
 * the difference. The text element is tracked both as an object and as an ID; PostLoadProcessing
 * resolves the ID against Slide's display elements, and Slide falls back to the parent cue's
 * slide. UpdatedHighlightedTextElement colors words yellow on a cloned text, sharing the clone
 * with earlier siblings, using range searches that try a match inside one run and then a match
 * assembled across runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Documents;
using System.Windows.Markup;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Resources;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6
{
    public class RVTimelineHighlightCue : RVTimelineCue
    {
        private RVText _originalHighlightedTextElement;
        private Guid _originalHighlightedTextID;
        private RVTimelineCue _parentCue;
        private TimeSpan _subcueTimeOffset = TimeSpan.Zero;

        private RVText _highlightedTextElement;

        /// <summary>
        /// Reports inactive whenever the word ID does not resolve to a word, whatever the base
        /// state says.
        /// </summary>
        public override bool IsActive
        {
            get
            {
                var returnVal = base.IsActive;
                if (HighlightedWord == null || HighlightedWord == string.Empty)
                {
                    returnVal = false;
                }
                return returnVal;
            }
        }

        [DataMember]
        public Guid OriginalHighlightedTextID
        {
            get { return _originalHighlightedTextID; }
            // Runs only on an actual change and re-resolves the element object from the new ID
            // through the current Slide.
            private set
            {
                if (_originalHighlightedTextID != value)
                {
                    _originalHighlightedTextID = value;
                    _originalHighlightedTextElement = GetHighlightedTextElement(_originalHighlightedTextID);
                }
            }
        }

        /// <summary>
        /// Treats every display element as an RVShape and returns the last RVText whose ID matches;
        /// it returns null with no slide or no match.
        /// </summary>
        private RVText GetHighlightedTextElement(Guid _highlightedTextID)
        {
            RVText returnRVText = null;
            if (Slide != null)
            {
                foreach (RVShape element in Slide.DisplayElements)
                {
                    if (element is RVText && element.ID == _highlightedTextID)
                    {
                        returnRVText = element as RVText;
                    }
                }
            }
            return returnRVText;
        }

        [DataMember]
        public int HighlightedWordID { get; set; }
        public RVText OriginalHighlightedTextElement
        {
            get { return _originalHighlightedTextElement; }
            // Stores the element's ID directly, without a lookup, and subscribes exactly once to
            // its changes; a null value leaves the stored ID as it was. HighlightedWord is
            // notified because it is derived from this element.
            set
            {
                _originalHighlightedTextElement = value;

                if (value != null)
                {
                    _originalHighlightedTextID = value.ID;
                    _originalHighlightedTextElement.PropertyChanged -= _originalHighlightedTextElement_PropertyChanged;
                    _originalHighlightedTextElement.PropertyChanged += _originalHighlightedTextElement_PropertyChanged;
                }
                OnPropertyChanged("HighlightedWord");
            }
        }

        /// <summary>
        /// When the element's ID changes, the private ID setter stores it, which also re-resolves
        /// the element from Slide by the new ID.
        /// </summary>
        private void _originalHighlightedTextElement_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ID":
                    if (OriginalHighlightedTextElement != null)
                    {
                        if (!OriginalHighlightedTextID.Equals(OriginalHighlightedTextElement.ID))
                        {
                            OriginalHighlightedTextID = OriginalHighlightedTextElement.ID;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The first cue in the parent's time-sorted list clones the original text; each later cue
        /// reuses the previous sibling's clone, which exists only if that sibling's getter has
        /// already run, and clones otherwise. Siblings therefore share one text object, and
        /// highlights build up when the getter is called in time order.
        /// </summary>
        public RVText UpdatedHighlightedTextElement
        {
            get
            {
                var highlightedElementsInOrder = ParentCue.HighlightCues;
                var highlightedElementIndex = highlightedElementsInOrder.IndexOf(this);

                if (highlightedElementIndex == 0)
                {
                    _highlightedTextElement = OriginalHighlightedTextElement.Clone() as RVText;
                    _highlightedTextElement.DeserializedID = OriginalHighlightedTextElement.ID;
                    _highlightedTextElement.Slide = OriginalHighlightedTextElement.Slide;
                    _highlightedTextElement.Position.CurrentResolution = OriginalHighlightedTextElement.Position.CurrentResolution;
                }
                else
                {
                    _highlightedTextElement = highlightedElementsInOrder[highlightedElementIndex - 1]._highlightedTextElement;

                    if (_highlightedTextElement == null)
                    {
                        _highlightedTextElement = OriginalHighlightedTextElement.Clone() as RVText;
                        _highlightedTextElement.DeserializedID = OriginalHighlightedTextElement.ID;
                        _highlightedTextElement.Slide = OriginalHighlightedTextElement.Slide;
                        _highlightedTextElement.Position.CurrentResolution = OriginalHighlightedTextElement.Position.CurrentResolution;
                    }
                }

                if (_highlightedTextElement != null)
                {
                    TextPointer last = _highlightedTextElement.Document.ContentStart;
                    var words = OriginalHighlightedTextElement.TextWords;

                    // Each sibling up to and including this cue searches again from the document
                    // start, advancing past earlier words so a repeated word matches the right
                    // occurrence: in "the cat the" with ID 2, the search finds "the", then "cat",
                    // then the second "the".
                    foreach (var highlightCue in highlightedElementsInOrder)
                    {
                        last = _highlightedTextElement.Document.ContentStart;
                        for (var index = 0; index <= highlightCue.HighlightedWordID; ++index)
                        {
                            //The word/text may have \r attached to the end and GetTextRange cannot find the text to highlight
                            //if that is the case we will substring the first character which is the \r character.
                            var wordToSearch = words[index];
                            if (index == 0)
                            {
                                wordToSearch = wordToSearch.Substring(1, wordToSearch.Length - 1);
                            }

                            var textRange = GetTextRange(_highlightedTextElement, wordToSearch, last);
                            if (textRange != null)
                            {
                                if (highlightCue.HighlightedWordID == index)
                                {
                                    //To grab the next indexOf the element  lines.e.g For line in [1, 5, 9], wordID of 1 has index of 
                                    //0 in OriginalHighlightedTextElement.TextRevealWordIndexs, we can then find the value 1 in it and
                                    //increase the count by 1. Also check for when we don't find the index on the list it should return -1 for not found.
                                    var revealIndex = OriginalHighlightedTextElement.TextRevealWordIndexs.IndexOf(highlightCue.HighlightedWordID + 1);
                                    // The reveal index is the position of the next word ID in
                                    // TextRevealWordIndexs plus one; with [1, 5, 9] and word ID 8,
                                    // the value 9 is found at position 2, giving 3. When it is not
                                    // found, the slide's reveal index is left unchanged.
                                    if(revealIndex > -1) { 
                                    _highlightedTextElement.Slide.CurrentRevealIndex = revealIndex + 1;
                                    }
                                    textRange.ApplyPropertyValue(TextElement.ForegroundProperty, new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow));
                                    break;
                                }
                                else
                                {
                                    last = textRange.End;
                                }
                            }
                        }

                        // Stops after this cue's own word so later siblings' words are not
                        // colored.
                        if (HighlightedWordID == highlightCue.HighlightedWordID)
                        {
                            break;
                        }
                    }
                }

                return _highlightedTextElement;
            }
        }

        private RVText UpdatedHighlitedTextElementInOrder
        {
            get
            {
                // Builds a fresh clone, walks words 0..HighlightedWordID and colors a word when it
                // equals the next sibling's HighlightedWord, then moves on to that sibling. The
                // document is stored as XAML in FormattedText.
                var rvText = OriginalHighlightedTextElement.Clone() as RVText;
                rvText.DeserializedID = OriginalHighlightedTextElement.ID;
                var highlightedElements = ParentCue.HighlightCues;
                var last = rvText.Document.ContentStart;
                var words = OriginalHighlightedTextElement.TextWords;
                RVTimelineHighlightCue highlightCue = null;
                int index = 0;
                for (var wordIndex = 0; wordIndex <= HighlightedWordID; ++wordIndex)
                {
                    highlightCue = highlightedElements[index] as RVTimelineHighlightCue;

                    var textRange = GetTextRange(rvText, words[wordIndex], last);
                    if (highlightCue != null && highlightCue.HighlightedWord.Equals(words[wordIndex]))
                    {
                        textRange.ApplyPropertyValue(TextElement.ForegroundProperty, new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow));
                        index++;
                    }
                    last = textRange.End;
                }

                rvText.FormattedText = XamlWriter.Save(rvText.Document);
                
                return rvText;
            }
        }

        public string HighlightedWord
        {
            // Returns empty when there is no element or the ID is past the end: three words with
            // ID 3 give an empty string.
            get
            {
                string returnWord = string.Empty;
                if (OriginalHighlightedTextElement != null)
                {
                    var words = OriginalHighlightedTextElement.TextWords;
                    if (words.Length > HighlightedWordID)
                        returnWord = words[HighlightedWordID];
                }
                return returnWord;
            }
        }
        public RVTimelineCue ParentCue
        {
            get { return _parentCue; }
            // Moves the subscription from the old parent to the new one; the value must be
            // non-null because it is subscribed immediately.
            internal set
            {
                if (_parentCue != null)
                {
                    _parentCue.PropertyChanged -= _parentCue_PropertyChanged;
                }

                _parentCue = value;
                _parentCue.PropertyChanged += _parentCue_PropertyChanged;
            }
        }

        /// <summary>
        /// A parent offset change shifts this cue's absolute time, so IsActive is re-announced.
        /// </summary>
        private void _parentCue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DisplayTimeOffset")
            {
                OnPropertyChanged("IsActive");
            }
        }

        [DataMember]
        public TimeSpan SubcueTimeOffset
        {
            get { return _subcueTimeOffset; }
            // Relative to the parent's DisplayTimeOffset; setting it raises no notification.
            set
            {
                _subcueTimeOffset = value;
            }
        }
    
        [DataMember]
        public override TimeSpan DisplayTimeOffset
        {
            // Reading requires a ParentCue.
            get { return ParentCue.DisplayTimeOffset + SubcueTimeOffset; }
            // With a parent at 10 s, a value of 8 s is clamped to 10 s (subcue 0) and 12.5 s gives
            // subcue 2.5 s. Without a parent only the base value is stored and SubcueTimeOffset is
            // left alone, which ReadXElement relies on. The parent is then asked to re-announce
            // LastHighlightCueOffset.
            set
            {
                if (ParentCue != null)
                {
                    if (value < ParentCue.DisplayTimeOffset)
                        value = ParentCue.DisplayTimeOffset;

                    SubcueTimeOffset = value - ParentCue.DisplayTimeOffset;
                }
                base.DisplayTimeOffset = value;
                if (ParentCue != null)
                {
                    ParentCue.HighlightCuesChanged();
                }
            }
        }

        /// <summary>
        /// Highlight cues created by ReadXElement have no slide of their own, so they use their
        /// parent's slide.
        /// </summary>
        public override IRVDisplaySlide Slide
        {
            get
            {
                IRVDisplaySlide returnSlide = base.Slide;
                if (returnSlide == null)
                {
                    RVTimelineCue parentCue = ParentCue;
                    if (parentCue != null)
                        returnSlide = parentCue.Slide;
                }
                return returnSlide;
            }
        }

        public RVTimelineHighlightCue()
        {
            Initialize();
        }

        public RVTimelineHighlightCue(IRVDisplaySlide slide) : base(slide)
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Does not call the base implementation, so InitializeSlide never runs for a highlight
        /// cue. A text ID that matches nothing yields null, which leaves the stored ID in place.
        /// </summary>
        public override void PostLoadProcessing()
        {
            OriginalHighlightedTextElement = GetHighlightedTextElement(OriginalHighlightedTextID);
            if (ParentCue != null)
                ParentTimeline = ParentCue.ParentTimeline;
        }

        /// <summary>
        /// Tries a match inside a single text run first, then one assembled across consecutive
        /// runs; returns null when neither finds the word.
        /// </summary>
        private TextRange GetTextRange(RVText highlightedTextElement, string wordToSearch, TextPointer startingPointer)
        {
            TextRange returnRange = null;

            returnRange = FindRangeInNormalFormatting(highlightedTextElement, wordToSearch, startingPointer);

            if (returnRange == null)
            {
                returnRange = FindRangeInAdvancedFormatting(highlightedTextElement, wordToSearch, startingPointer);
            }
            return returnRange;
        }

        /// <summary>
        /// Steps through context positions from startingPointer; in the first text run containing
        /// the trimmed word, the end is placed just after the match. The range starts at
        /// startingPointer, so it also covers any text before the word: starting before "hello
        /// world" and searching "world" covers both words.
        /// </summary>
        private TextRange FindRangeInNormalFormatting(RVText highlightedTextElement, string wordToSearch, TextPointer startingPointer)
        {
            TextRange returnRange = null;

            var doc = OriginalHighlightedTextElement.Document;
            var trimSearch = wordToSearch.Trim();
            var tempEnd = startingPointer;

            while (tempEnd != null)
            {
                var pointerContext = tempEnd.GetPointerContext(LogicalDirection.Forward);
                if (pointerContext == TextPointerContext.Text)
                {
                    var textrun = tempEnd.GetTextInRun(LogicalDirection.Forward);
                    var index = textrun.IndexOf(trimSearch, StringComparison.CurrentCulture);
                    if (index >= 0)
                    {
                        tempEnd = tempEnd.GetPositionAtOffset(index + trimSearch.Length);
                        break;
                    }
                }
                tempEnd = tempEnd.GetNextContextPosition(LogicalDirection.Forward);
            }

            if (tempEnd != null)
            {
                returnRange = new TextRange(startingPointer, tempEnd);
            }
            return returnRange;
        }
                        
        /// <summary>
        /// Appends whole Run texts, trimmed, while they remain a prefix of the trimmed word, and
        /// resets when they stop matching. When they equal the word, the end moves to the next
        /// context position, so a word split across formatting such as "Hel" + "lo" is matched as
        /// "Hello".
        /// </summary>
        private TextRange FindRangeInAdvancedFormatting(RVText highlightedTextElement, string wordToSearch, TextPointer startingPointer)
        {
           
            TextRange returnRange = null;

            var doc = OriginalHighlightedTextElement.Document;
            var trimSearch = wordToSearch.Trim();

            var tempEnd = startingPointer;
            var textstringbuilder = string.Empty;

            while (tempEnd != null)
            {
                var pointerContext = tempEnd.GetPointerContext(LogicalDirection.Forward);
                if (pointerContext == TextPointerContext.Text)
                {
                    if (tempEnd.Parent is Run)
                    {
                        Run paragraph = tempEnd.Parent as Run;
                        textstringbuilder += paragraph.Text;
                        textstringbuilder = textstringbuilder.Trim();

                        if (trimSearch.StartsWith(textstringbuilder, StringComparison.CurrentCulture))
                        {
                            if (trimSearch.Equals(textstringbuilder))
                            {
                                tempEnd = tempEnd.GetNextContextPosition(LogicalDirection.Forward);
                                break;
                            }
                        }
                        else
                        {
                            textstringbuilder = string.Empty;
                        }
                    }
                }
                tempEnd = tempEnd.GetNextContextPosition(LogicalDirection.Forward);
            }

            if (tempEnd != null)
            {
                returnRange = new TextRange(startingPointer, tempEnd);
            }
            return returnRange;
        }

        /// <summary>
        /// Returns a pointer at the first occurrence of the word from the document start, or null
        /// when it does not occur.
        /// </summary>
        private TextPointer FindStartingTextPointer(FlowDocument document, string word)
        {
            TextPointer pointer = document.ContentStart;
            while (pointer != null)
            {
                if (pointer.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text)
                {
                    string textRun = pointer.GetTextInRun(LogicalDirection.Forward);
                    int index = textRun.IndexOf(word, StringComparison.CurrentCulture);
                    if (index >= 0)
                    {
                        pointer = pointer.GetPositionAtOffset(index);
                        break;
                    }
                }
                pointer = pointer.GetNextContextPosition(LogicalDirection.Forward);
            }

            return pointer;
        }
    }
}
