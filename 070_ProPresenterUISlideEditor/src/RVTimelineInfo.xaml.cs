using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Tools;

namespace ProPresenter.UI.SlideEditor
{
	/// <summary>
	/// Interaction logic for RVTimelineInfo.xaml
	/// </summary>
	public partial class RVTimelineInfo : RVWindow
	{
        /// <summary>
        /// The highlight cues currently selected in the triggers grid
        /// </summary>
        List<ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6.RVTimelineHighlightCue> SelectedItems;

        public static RVTimelineInfo TimelineInfo
		{
			get;
			set;
		}

		/// <summary>
		/// Returns the single shared window, creating it on first use; Window_Closing clears
		/// TimelineInfo so the next call builds a fresh window instead of reusing a closed one.
		/// </summary>
		public static RVTimelineInfo GetTimelineInfo()
		{
			if (TimelineInfo == null)
			{
				TimelineInfo = new RVTimelineInfo();
				TimelineInfo.WindowStyle = WindowStyle.ThreeDBorderWindow;
				RVWindow.SetupOwnerToMainWindow(TimelineInfo);
			}

			return TimelineInfo;
		}

		private RVTimelineInfo()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Handles the closing form event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Moving focus off the grid before closing gives a pending grid edit the chance to end
            // while the window still exists.
            if (this.DataGridControlCueDetails != null)
            {
                this.AddCueButton.Focus();
            }

			TimelineInfo = null;
		}

		/// <summary>
		/// Handles the Delete button click event. Deletes the currently selected highlights.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeleteButton_Click(object sender, RoutedEventArgs e)
		{
			RVTimelineCue FoundTimelineCue = DataContext as RVTimelineCue;
			if (FoundTimelineCue != null)
			{
                if (this.SelectedItems != null)
                {
                    foreach (RVTimelineHighlightCue RemoveItem in this.SelectedItems)
                    {
                        FoundTimelineCue.RemoveHighlightCue(RemoveItem);
                    }
                }

                //fix the index of the highlight timelines
                int CurrentIndex = 0;
                foreach (RVTimelineHighlightCue Cue in FoundTimelineCue.HighlightCues)
                {
                    RVText FoundText = null;
                    int FoundIndex = 0;
                    findIndexedWordInSlide(CurrentIndex, out FoundText, out FoundIndex);

                    if (FoundText != null)
                    {
                        Cue.HighlightedWordID = FoundIndex;
                        Cue.OriginalHighlightedTextElement = FoundText;
                    }

                    CurrentIndex++;
                }
			}
		}


        /// <summary>
        /// Handles the Add Highlight Button Click event. Adds a Cue for the current slide highlighting the next word based on the latest currently listed highlight cue.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            RVTimelineCue FoundTimelineCue = DataContext as RVTimelineCue;
            if (FoundTimelineCue != null)
            {
                RVDisplaySlide FoundSlide = FoundTimelineCue.Slide as RVDisplaySlide;

                if (FoundSlide.Type != ProPresenter.BO.RenderingEngine.Entities.Enum.RVSlideType.Audio && FoundTimelineCue.HighlightCues != null)
                {
                    RVText FoundText = null;
                    // The next word to highlight is the one after the words already covered, so
                    // the existing cue count becomes the global word index.
                    int FoundIndex = FoundTimelineCue.HighlightCues.Count;

                    findIndexedWordInSlide(FoundIndex, out FoundText, out FoundIndex);
                    if (FoundText != null && FoundTimelineCue.ParentTimeline != null)
                    {
                        TimeSpan TimelineTime = FoundTimelineCue.ParentTimeline.ElapsedTime;

                        // A trigger can only be placed once this cue has started; before that the
                        // local offset would be negative.
                        if (TimelineTime >= FoundTimelineCue.DisplayTimeOffset)
                        {
                            RVTimelineHighlightCue AddedTimelineHighlightCue = new RVTimelineHighlightCue(FoundSlide);


                            // Offset of the playhead inside this cue, e.g. elapsed 00:12 with the
                            // cue at 00:10 gives 00:02, and the new cue's timeline offset is 00:10
                            // + 00:02 = 00:12.
                            TimeSpan LocalTime = TimelineTime - FoundTimelineCue.DisplayTimeOffset;

                            AddedTimelineHighlightCue.DisplayName = FoundTimelineCue.DisplayName;
                            AddedTimelineHighlightCue.DisplayTimeOffset = FoundTimelineCue.DisplayTimeOffset.Add(LocalTime);
                            AddedTimelineHighlightCue.IsActive = true;
                            AddedTimelineHighlightCue.SubcueTimeOffset = LocalTime;
                            AddedTimelineHighlightCue.OriginalHighlightedTextElement = FoundText;
                            AddedTimelineHighlightCue.HighlightedWordID = FoundIndex;

                            FoundTimelineCue.AddHighlightCue(AddedTimelineHighlightCue);
                        }
                        else
                        {
                            RVMessageBox.Show("Playhead Not Positioned",
                                    "You cannot add a highlight trigger to an ambiguous location. Set the playhead to a position after this slide is first triggered.");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This will handle the selection changed event within the Triggers DataGrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var StructuredGrid = sender as ProPresenter.UI.Common.WPFToolKit.RVDataGrid;
            // Rebuilt on every change so it holds a copy rather than a live view of the grid's
            // selection, which lets DeleteButton_Click remove cues while iterating this list.
            this.SelectedItems = new List<RVTimelineHighlightCue>();
            foreach (RVTimelineHighlightCue CueItem in StructuredGrid.SelectedItems)
            {
                this.SelectedItems.Add(CueItem);
            }
        }

        /// <summary>
        /// Helper method to find the Text Object and index of the word
        /// 
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="SeachTextItem"></param>
        /// <param name="WordId"></param>
        private void findIndexedWordInSlide(int Index, out RVText SeachTextItem, out int WordId)
        {
            RVTimelineCue FoundTimelineCue = DataContext as RVTimelineCue;
            RVDisplaySlide FoundSlide = FoundTimelineCue.Slide as RVDisplaySlide;
            RVText FoundText = null;
            int CalculatedWordIndex = Index;
            int LocalTextIndex = 0;
            string[] textSet = null;

            // Walks the slide's text elements in order, subtracting each one's word count until
            // the remaining index falls inside an element. Example: word counts 3 and 4 with Index
            // 5 gives 5-3=2, so element 1, word 2.
            while ((FoundText = FoundSlide.GetTextAt(LocalTextIndex)) != null)
            {
                textSet = FoundText.TextWords;

                // Uses < 0 so an index equal to an element's word count moves on to the first
                // word of the next element.
                if (CalculatedWordIndex - textSet.Count() < 0)
                    break;

                CalculatedWordIndex -= textSet.Count();
                LocalTextIndex++;
            }

            WordId = CalculatedWordIndex;
            SeachTextItem = null;

            // textSet stays null when the slide has no text element at index 0, leaving
            // SeachTextItem null.
            if (textSet != null)
            {
                // The loop leaves an index equal to the word count only once the text elements
                // ran out, and FoundText is then null either way, so no text is returned and
                // callers add or change nothing.
                if (CalculatedWordIndex == textSet.Count())
                {
                    SeachTextItem = null;
                }
                else
                {
                    SeachTextItem = FoundText;
                }
            }
        }

        /// <summary>
        /// Event Handler for when the Data content changes for this Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RVWindow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Everything starts hidden and only the controls fitting the new cue type are shown,
            // so nothing carries over from a previously shown cue.
            this.DataGridControlCueDetails.Visibility = Visibility.Collapsed;
            this.ButtonMediaCueDetails.Visibility = Visibility.Collapsed;
            this.PanelModCues.Visibility = Visibility.Collapsed;

            var CueInformation = this.DataContext as RVCue;

            if (CueInformation != null)
            {
                if (CueInformation is RVMediaCue)
                {
                    // Media cues of unknown type have nothing to inspect, so the button stays
                    // hidden.
                    if ((CueInformation as RVMediaCue).MediaType != ProPresenter.BO.RenderingEngine.Entities.Enum.RVDisplayElementType.Invalid)
                    {
                        this.ButtonMediaCueDetails.Visibility = Visibility.Visible;
                    }
                }
                else if (CueInformation is RVTimelineCue && !(CueInformation is RVTimelineHighlightCue))
                {
                    this.DataGridControlCueDetails.Visibility = Visibility.Visible;
                    this.PanelModCues.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Event Handler for when the Media Details Button has been clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonMediaCueDetails_Click(object sender, RoutedEventArgs e)
        {
            // Closing first clears the shared TimelineInfo instance; DataContext is still readable
            // afterwards.
            this.Close();
            RVMediaCue _FoundMediaCue = this.DataContext as RVMediaCue;
            if (_FoundMediaCue != null)
            {
                RVCueInspector CueInspector = RVCueInspector.GetCueInspector();
                CueInspector.SetMediaCues(_FoundMediaCue);
                CueInspector.ShowCueInspector();
            }
        }

        private void DoneBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
