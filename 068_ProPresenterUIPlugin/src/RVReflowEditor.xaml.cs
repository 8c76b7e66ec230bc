/*
 * Edits a presentation as one block of text in which slide-break controls mark where each slide
 * starts. Each break is an RVSlideBreak inside a BlockUIContainer, normally wrapped in its own
 * Section, and the paragraphs after it up to the next break become that slide's text.
 * GetControlInstance hands out one shared control, stores the presentation and calls RefreshData,
 * which rebuilds the document from the slides. Typing restarts a 400 ms timer; when it fires,
 * ValidateAllSlides reads the document back into SlideInfo pairs, deletes slides whose breaks are
 * gone, renumbers the breaks from 1 and writes the text onto each slide. The static _updateOnEvent
 * flag is turned off around changes the code makes itself, so those changes do not start the same
 * cycle again.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common.Resources;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.SlideEditor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Application = System.Windows.Forms.Application;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVReflowEditor.xaml
	/// </summary>
	public partial class RVReflowEditor : UserControl, IDragSourceAdvisor, IDropTargetAdvisor
	{
		#region [Class Definitions]

		#region [Public Class Definitions]

		/// <summary>
		/// Pairs one slide break with the text read from the paragraphs that follow it.
		/// GetAllSlidesData builds one per break in document order, and the validation steps use
		/// that list.
		/// </summary>
		public class SlideInfo
		{
			public RVSlideBreak SlideBreak { get; set; }

			/// <summary>
			/// Each paragraph's text followed by Environment.NewLine; it is not trimmed.
			/// </summary>
			public string SlideData { get; set; }
		}

		#endregion

		#endregion

		#region [Data Definitions]

		#region [Private Data Definitions]
				
		/// <summary>
		/// Milliseconds of quiet after the last text change before the document is read back into
		/// the slides; each change restarts the wait.
		/// </summary>
		private const double SLIDEUPDATEDURATION = 400;        
        /// <summary>
        /// Starts true and becomes false once a watched slide, group or presentation property
        /// change marks the presentation dirty.
        /// </summary>
        private bool                _silentClose = true;
		/// <summary>
		/// Set by GetControlInstance. When true, ApplyTemplate skips RefreshPresentation, and
		/// SavePresentation adds the presentation with the reflow flag and refreshes a matching
		/// active playlist item.
		/// </summary>
		private static bool			_isReflow = false;
		/// <summary>
		/// The single control handed out by GetControlInstance; static handlers reach the open
		/// editor through it.
		/// </summary>
		private static RVReflowEditor _Instance = null;
		/// <summary>
		/// Shared gate: while false, the text-change and template-change callbacks return at once.
		/// Code that edits the document or sets SelectedTemplate clears it first and sets it back
		/// afterwards.
		/// </summary>
		private static bool			_updateOnEvent = true;
        private string              _tempPresentationPath = null;
        /// <summary>
        /// When not empty, SavePresentation gives the presentation this name in place of the
        /// title-based one.
        /// </summary>
        private string              _presentationName = null;
        /// <summary>
        /// Set in StartDrag and cleared after each drop, so only drags that began in this editor
        /// are moved on drop.
        /// </summary>
        private bool                _isDragedfromHere = false;
        /// <summary>
        /// Presentation passed to GetControlInstance. RefreshData copies it into Presentation, and
        /// LoadSlidesData builds the document from it.
        /// </summary>
        private RVPresentation      _tempPresentation = null;
        /// <summary>
        /// Break seen most recently while GetAllSlidesData walks the document. InsertSlide puts new
        /// slides after its slide, and the walk resets it to null when done.
        /// </summary>
        private RVSlideBreak        _currentSlideBreak = null;
        /// <summary>
        /// IsDirty of the presentation at the moment GetControlInstance received it.
        /// </summary>
        private static bool         _presentationWasDirty = false;

        /// <summary>
        /// A System.Timers timer, so Elapsed runs off the UI thread; the handler marshals back with
        /// Dispatcher.Invoke.
        /// </summary>
        Timer _SlideUpdateTimer;
        #endregion

        #region [Public Data Definitions]

        /// <summary>
        /// Changing this value runs SelectedTemplateChanged, which applies the template to every
        /// slide unless _updateOnEvent is false.
        /// </summary>
        public static DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate", typeof(RVTemplate), typeof(RVReflowEditor), new PropertyMetadata(SelectedTemplateChanged));

        /// <summary>
        /// Set by RefreshData. RefreshPresentation sets it to null and back so that listeners see a
        /// change even when the same object returns.
        /// </summary>
        public static DependencyProperty PresentationProperty = DependencyProperty.Register("Presentation", typeof(RVPresentation), typeof(RVReflowEditor));
        
        public static DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(RVReflowEditor));
        
        static RVUndoRedoManager undoRedoManager = RVUndoRedoManager.GetInstance();

        #endregion

        #endregion

        #region [Constructor]

        /// <summary>
        /// Private, so instances come only from GetControlInstance.
        /// </summary>
        private RVReflowEditor()
		{
			InitializeComponent();           
            
            // Created once here and restarted by txtSlides_TextChanged. Its handler stops it, so
            // each burst of typing leads to one validation.
            _SlideUpdateTimer = new Timer();
            _SlideUpdateTimer.Interval = SLIDEUPDATEDURATION;
            _SlideUpdateTimer.Elapsed += _SlideUpdateTimer_Elapsed;

            // XAML bindings resolve against this control's own dependency properties.
            this.DataContext = this;

            // Places the caret at the end, so typing starts after any existing content.
            txtSlides.CaretPosition = txtSlides.Document.ContentEnd;

            // Pasting handler
            DataObject.AddPastingHandler(txtSlides, OnPasteHandler);
			// Handlers on the presentation, slides and groups are removed when the control is
			// unloaded.
			this.Unloaded += RVReflowEditor_Unloaded;
		}

        void RVReflowEditor_Unloaded(object sender, RoutedEventArgs e)
        {
            DetachHandlers();
        }

        /// <summary>
        /// Unsubscribes Presentation_PropertyChanged from the presentation and from each slide and
        /// group it holds now; nothing happens when Presentation is null.
        /// </summary>
        private void DetachHandlers()
        {
            if (Presentation != null)
            {
                Presentation.PropertyChanged -= Presentation_PropertyChanged;

                foreach (RVDisplaySlide displaySlide in Presentation.Slides)
                {
                    displaySlide.PropertyChanged -= Presentation_PropertyChanged;
                }
                foreach (RVSlideGroup group in Presentation.SlideGroups)
                {
                    group.PropertyChanged -= Presentation_PropertyChanged;
                }
            }
        }

		/// <summary>
		/// Reduces any paste to plain text, so formatting, images and extra blocks never enter the
		/// document. Content without text becomes an empty string, and an exception while reading
		/// the pasted data cancels the paste.
		/// </summary>
		private void OnPasteHandler(object sender, DataObjectPastingEventArgs e)
		{
			var dataObject = e.SourceDataObject as DataObject;
			try
			{
				if (dataObject != null && dataObject.ContainsText())
				{
					var textDataObject = new DataObject(DataFormats.Text, dataObject.GetData(DataFormats.Text));
					e.DataObject = textDataObject;
				}
				else
				{
					e.DataObject = new DataObject(string.Empty);
				}
			}
			catch
			{
				e.CancelCommand();
			}
		}

        /// <summary>
        /// Stopping first makes the repeating timer act once per restart.
        /// </summary>
        void _SlideUpdateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _SlideUpdateTimer.Stop();

			// Runs validation on the UI thread, which owns the document and the slides. The nested
			// record groups all resulting slide changes into one undo step. _updateOnEvent stays
			// false so that edits made by validation do not restart the timer.
			Dispatcher.Invoke(() =>
			{
				RVUndoRedoManager.StartNestedActionRecord("_SlideUpdateTimer_Elapsed");
				_updateOnEvent = false;
				ValidateAllSlides();
				_updateOnEvent = true;
				RVUndoRedoManager.StopNestedActionRecord("_SlideUpdateTimer_Elapsed");
			});
        }

        #endregion

        #region [Public Properties]

        public RVTemplate SelectedTemplate
        {
            get
            {
                return (RVTemplate)GetValue(SelectedTemplateProperty);
            }
            set
            {
                SetValue(SelectedTemplateProperty, value);
            }
        }

        public RVPresentation Presentation
        {
            get
            {
                return (RVPresentation)GetValue(PresentationProperty);
            }
            set
            {
                SetValue(PresentationProperty, value);
            }
        }

        public RVPresentationDestination Destination { get; set; }
        public string DestinationPlaylistName { get; set; }

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        #endregion

        #region [Public Methods]

		/// <summary>
		/// Removes the handler before adding it, so repeated calls such as each LoadSlidesData do
		/// not stack duplicate subscriptions on the presentation or on its current slides and
		/// groups.
		/// </summary>
		private void AttachHandlers()
		{
			if (Presentation != null)
			{
				Presentation.PropertyChanged -= Presentation_PropertyChanged;

				foreach (var displaySlide in Presentation.Slides)
				{
					displaySlide.PropertyChanged -= Presentation_PropertyChanged;
				}
				foreach (var group in Presentation.SlideGroups)
				{
					group.PropertyChanged -= Presentation_PropertyChanged;
				}
			}
			if (Presentation != null)
			{
				Presentation.PropertyChanged += Presentation_PropertyChanged;

				foreach (var displaySlide in Presentation.Slides)
				{
					displaySlide.PropertyChanged += Presentation_PropertyChanged;
				}
				foreach (var group in Presentation.SlideGroups)
				{
					group.PropertyChanged += Presentation_PropertyChanged;
				}
			}
		}

		#region [Slide Update]
		/// <summary>
		/// Copies the break's label onto the presentation slide at index SlideNumber - 1, so it
		/// relies on break numbers matching presentation order. For example, break 3 updates
		/// Presentation.Slides[2].
		/// </summary>
		private void slideBreak_OnLabelColorChanged(object sender, EventArgs e)
		{
			var slideBreak = sender as RVSlideBreak;

            RVDisplaySlide Displayslide = Presentation.Slides[slideBreak.SlideNumber - 1] as RVDisplaySlide;

            Displayslide.Label = slideBreak.SlideLabel;

		}
        
		/// <summary>
		/// Rebuilds the editor from _tempPresentation with the change callbacks off. An empty
		/// presentation takes the document's selected template and gets one break and one empty
		/// slide from ValidateFirstBlock; otherwise the template is built from the first slide.
		/// Setting SelectedTemplate here does not trigger ApplyTemplate because _updateOnEvent is
		/// false; LoadSlidesData applies the template to each slide instead.
		/// </summary>
		public void RefreshData()
		{
			_updateOnEvent = false;

			Presentation = _tempPresentation;

			if (_tempPresentation.Slides.Count == 0)
			{
                SelectedTemplate = RVTemplateDocument.SelectedPresentationTemplate;
                LoadSlidesData();
                ValidateFirstBlock();
			}
			else
			{
                SelectedTemplate = new RVTemplate(_tempPresentation.Slides[0]);
				LoadSlidesData();
			}

			_updateOnEvent = true;
		}

        /// <summary>
        /// Each user edit restarts the timer, so validation waits until typing pauses. Empty
        /// sections left by deletions are removed at once, with the flag cleared so that the
        /// removal does not re-enter this handler.
        /// </summary>
        private void txtSlides_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!_updateOnEvent)
			{
				return;
			}

            _SlideUpdateTimer.Stop();
            _SlideUpdateTimer.Start();
 
			_updateOnEvent = false;
			RemoveAllEmptySection();
			_updateOnEvent = true;
        }

        /// <summary>
        /// Guarantees a break at the top, collects break and text pairs, drops presentation slides
        /// whose breaks are gone, numbers the breaks 1 to n and writes text and labels onto the
        /// slides, all as one undo step. RemoveExtraSlide must run before ResetSlideNumbers because
        /// it matches slides by their old numbers.
        /// </summary>
        private void ValidateAllSlides()
        {
			RVUndoRedoManager.StartNestedActionRecord("ValidateAllSlides");
			RemoveAllEmptySection();
			ValidateFirstBlock();

			List<SlideInfo> slideInfoCollection = GetAllSlidesData();

			RemoveExtraSlide(slideInfoCollection);
			ResetSlideNumbers(slideInfoCollection);
			SetAllSlideData(slideInfoCollection);

			slideInfoCollection.Clear();
			RVUndoRedoManager.StopNestedActionRecord("ValidateAllSlides");
        }

        /// <summary>
        /// Splits the slide at the caret. Inside a paragraph, the text after the caret moves into a
        /// new paragraph below a new break; elsewhere InsertBlockUiInSection places the break. The
        /// slide text is written only when no validation is pending, because SetAllSlideData
        /// returns while the timer runs.
        /// </summary>
        private void InsertSlideBreakOnCurrentPosition()
        {
			_updateOnEvent = false;
            TextPointer caretPosition = txtSlides.CaretPosition;
            FlowDocument fd = txtSlides.Document;
            // -1 marks a break whose slide is not yet in the presentation; GetAllSlidesData
            // inserts that slide after the previous break's slide.
            int slideNumber = -1;
            StringBuilder sb = new StringBuilder();

            if (caretPosition.Paragraph != null)
            {
                // The rest of the line is taken first, so the caret's paragraph keeps only the
                // text before the caret.
                string slidetxt = GetTextAndRemoveRun(caretPosition);

                RVSlideBreak slideBreak = GetNewSlideBreak(slideNumber);
                BlockUIContainer blockUi = GetNewBlockUI(slideBreak);
                slideBreak.DisplaySlide.ApplyTemplate(this.SelectedTemplate);

                InsertBlockUiInParagraph(caretPosition, blockUi, fd, slidetxt);
            }
            else
            {
                RVSlideBreak slideBreak = GetNewSlideBreak(slideNumber);
                BlockUIContainer blockUi = new BlockUIContainer(slideBreak);
                slideBreak.DisplaySlide.ApplyTemplate(this.SelectedTemplate);

                InsertBlockUiInSection(caretPosition, blockUi);
            }

            RVUndoRedoManager.StartNestedActionRecord("InsertSlideBreakOnCurrentPosition");
            List<SlideInfo> slideInfoCollection = GetAllSlidesData();
            ResetSlideNumbers(slideInfoCollection);
            SetAllSlideData(slideInfoCollection);
            slideInfoCollection.Clear();
            RVUndoRedoManager.StopNestedActionRecord("InsertSlideBreakOnCurrentPosition");
			_updateOnEvent = true;
        }

        /// <summary>
        /// Removes the text from the pointer to the end of its run, plus all following inlines in
        /// the paragraph, and returns that text trimmed. Following inlines are read through their
        /// text range, so a line break adds a new line.
        /// </summary>
        static string GetTextAndRemoveRun(TextPointer txtPoint)
        {
            // Text from the pointer to the end of its own run, which is all that DeleteTextInRun
            // removes next.
            string str = txtPoint.GetTextInRun(LogicalDirection.Forward);

            txtPoint.DeleteTextInRun(str.Length);

            StringBuilder strbuilder = new StringBuilder();
            strbuilder.Append(str);

            List<Inline> lstToRemove = new List<Inline>();

            // After the deletion, the pointer's parent shows whether the caret was inside a Run;
            // sibling inlines are gathered only in that case. They are collected first and removed
            // afterwards, because removing them while following NextInline would cut the chain.
            Run nrun = txtPoint.Parent as Run;
            
            if (nrun != null)
            {
                Inline nextInline = nrun.NextInline;

                while (nextInline != null)
                {
                    lstToRemove.Add(nextInline);
                    strbuilder.Append(new TextRange(nextInline.ElementStart, nextInline.ElementEnd).Text);
                    nextInline = nextInline.NextInline;
                }

                foreach (Inline inline in lstToRemove)
                {
                    txtPoint.Paragraph.Inlines.Remove(inline);
                }
            }

            // Trimming keeps leading and trailing spaces and line breaks out of the new paragraph;
            // for " b c " the result is "b c".
            return strbuilder.ToString().Trim();
        }

        /// <summary>
        /// Puts the new section directly after the caret's paragraph, then a paragraph holding
        /// slideText after the section, so the moved text follows the new break. For a top-level
        /// paragraph, the caret's run is dropped when it holds only whitespace and is the
        /// paragraph's only inline; otherwise it is trimmed. Any parent other than a FlowDocument
        /// is treated as a Section.
        /// </summary>
        static void InsertBlockUiInParagraph(TextPointer txtPoint, BlockUIContainer blockui, FlowDocument fd, string slideText)
        {
            Section sc = GetNewSection(blockui);

            if (txtPoint.Paragraph.Parent is FlowDocument)
            {
                fd.Blocks.InsertAfter(txtPoint.Paragraph, sc);
                if (!string.IsNullOrEmpty(slideText))
                {
                    fd.Blocks.InsertAfter(sc, new Paragraph(new Run(slideText)));
                }
                Run nrun = txtPoint.Parent as Run;

                if (nrun != null)
                {
                    if (String.IsNullOrEmpty(nrun.Text.Trim()) && txtPoint.Paragraph.Inlines.Count <= 1)
                    {
                        RemoveBlock(txtPoint.Paragraph);
                    }
                    else
                    {
                        nrun.Text = nrun.Text.Trim();
                    }
                }
            }
            else
            {
                Section secontainer = txtPoint.Paragraph.Parent as Section;

                secontainer.Blocks.InsertAfter(txtPoint.Paragraph, sc);
                if (!string.IsNullOrEmpty(slideText))
                {
                    secontainer.Blocks.InsertAfter(sc, new Paragraph(new Run(slideText)));
                }
            }
        }

        /// <summary>
        /// Handles a caret outside any paragraph. On an existing break, the new section goes before
        /// it when the caret is at line start and after it otherwise, inside whatever holds that
        /// break. When the caret sits directly in a Section or in the document, the new section is
        /// appended at its end.
        /// </summary>
        static void InsertBlockUiInSection(TextPointer txtPoint, BlockUIContainer InsertUiContainer)
        {
            Section secontainer = null;
            BlockUIContainer blockUiContainer = txtPoint.Parent as BlockUIContainer;
            if (blockUiContainer != null)
            {

                secontainer = blockUiContainer.Parent as Section;
                if (secontainer != null)
                {
                    if (txtPoint.IsAtLineStartPosition)
                    {
                        secontainer.Blocks.InsertBefore(blockUiContainer, GetNewSection(InsertUiContainer));
                    }
                    else
                    {
                        secontainer.Blocks.InsertAfter(blockUiContainer, GetNewSection(InsertUiContainer));
                    }
                }
                else
                {
                    FlowDocument fd = blockUiContainer.Parent as FlowDocument;
                    if (fd != null)
                    {
                        if (txtPoint.IsAtLineStartPosition)
                        {
                            fd.Blocks.InsertBefore(blockUiContainer, GetNewSection(InsertUiContainer));
                        }
                        else
                        {
                            fd.Blocks.InsertAfter(blockUiContainer, GetNewSection(InsertUiContainer));
                        }
                    }
                }
            }
            else
            {
                secontainer = txtPoint.Parent as Section;

                if (secontainer != null)
                {
                    secontainer.Blocks.Add(GetNewSection(InsertUiContainer));
                }
                else
                {
                    FlowDocument fd = txtPoint.Parent as FlowDocument;
                    if (fd != null)
                    {
                        fd.Blocks.Add(GetNewSection(InsertUiContainer));
                    }
                }
            }
        }
        /// <summary>
        /// Item width follows the slider, so it is recomputed on every slider move.
        /// </summary>
        private void rvSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SetItemWidth();
        }

        /// <summary>
        /// Recomputed once the thumbnail view is loaded, because GetItemsPanel needs its visual
        /// tree.
        /// </summary>
        private void PART_ThumbnailView_Loaded(object sender, RoutedEventArgs e)
        {
            SetItemWidth();
        }

		/// <summary>
		/// Static, so one handler serves items of any presentation. Only EnableRefresh and Label
		/// changes count, and the owning presentation is found from whichever sender type raised
		/// the event.
		/// </summary>
		private static void Presentation_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "EnableRefresh":               // RVDisplaySlide and RVSlideGroup
				case "Label":                       // RVDisplaySlide
				{
					// Mark the presentation dirty so it can be saved out if the user closes the editor.
					if (sender is RVDisplaySlide)
					{
						SetPresentationDirty((sender as RVDisplaySlide).Presentation);
					}
					else if (sender is IRVPresentation)
					{
						SetPresentationDirty(sender as IRVPresentation);
					}
					else if (sender is RVSlideGroup)
					{
						SetPresentationDirty((sender as RVSlideGroup).ParentPresentation);
					}
				}break;

				default: break;
			}
			
		}

		/// <summary>
		/// Marks the library entry dirty, found by the presentation's name without folder or
		/// extension. It also tells the open editor that closing is no longer silent; that happens
		/// even when no library entry matches.
		/// </summary>
		private static void SetPresentationDirty(IRVPresentation presentation)
		{
			if (presentation == null)
			{
				return;
			}

			RVPresentationInfo presInfo = RVPresentationDocument.GetPresentationInfo(Path.GetFileNameWithoutExtension(presentation.Name));
			if (presInfo != null)
			{
				presInfo.IsDirty = true;
			}
			if (_Instance != null)
			{
				_Instance._silentClose = false;
			}
		}

        /// <summary>
        /// Item width is a share of the view width, so a resize needs it recomputed.
        /// </summary>
        private void itemsPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetItemWidth();
        }

		/// <summary>
		/// With Ctrl alone, Enter splits the slide, and Z and Y go through this editor's own undo
		/// and redo. Ctrl+Shift+Enter fails the exact Ctrl test and reaches the second branch,
		/// which moves the text after the caret to the next slide. Backspace is swallowed only when
		/// CheckAndRemoveSlideBreak reports that a break was involved.
		/// </summary>
		private void txtSlides_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keyboard.Modifiers == ModifierKeys.Control)
			{
				switch (e.Key)
				{
					case Key.Enter:
						{
							e.Handled = true;
							InsertSlideBreakOnCurrentPosition();
							e.Handled = true;
						} break;

					case Key.Z:
						{
							Undo();
							e.Handled = true;
						} break;

					case Key.Y:
						{
							Redo();
							e.Handled = true;
						} break;

					default: break;
				}
			}
			else if(((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift ) && e.Key == Key.Enter)
			{
				e.Handled = true;
				AddTextInNextSlide();
			}
		    else if (e.Key == Key.Back)
		    {
		        e.Handled = CheckAndRemoveSlideBreak();
		    }
		}

        /// <summary>
        /// Moves the text after the caret, and every non-break block between the caret and the next
        /// break, to just below that next break, so the content joins the following slide. The
        /// search runs first, so nothing is removed when no later break exists.
        /// </summary>
        private void AddTextInNextSlide()
        {
            TextPointer caretPosition = txtSlides.CaretPosition;
            List<Block> blockToMove = new List<Block>();

            BlockUIContainer nxtUiContainer = GetNextBlockUIContainer(caretPosition, blockToMove);
            
            if(nxtUiContainer == null) return;

            Run run = caretPosition.Parent as Run;
            string slidetxt = GetTextAndRemoveRun(caretPosition);

            if (run != null)
            {
                Paragraph paragraph = new Paragraph();
                if (!string.IsNullOrEmpty(slidetxt))
                {
                    paragraph.Inlines.Add(new Run(slidetxt));                    
                }

                Section sc = nxtUiContainer.Parent as Section;
                // The next break's parent is taken as a Section, which is how this editor inserts
                // breaks.
                sc.Blocks.InsertAfter(nxtUiContainer, paragraph);
                
                Paragraph p = run.Parent as Paragraph;
                bool runfound = false;
                List<Inline> textToMove = new List<Inline>();
                foreach (Inline inline in p.Inlines)
                {
                    if (runfound)
                    {
                        textToMove.Add(inline);
                    }
                    else if (inline.Equals(run))
                    {
                        runfound = true;
                    }
                }

                foreach (Inline inline in textToMove)
                {
                    p.Inlines.Remove(inline);
                    paragraph.Inlines.Add(inline);
                }

                // Reversing keeps the original order. Each block is inserted directly after the
                // new paragraph, so blocks A, B become B, A; inserting B gives P, B, and then A
                // gives P, A, B.
                blockToMove.Reverse();
                foreach (Block block in blockToMove)
                {
                   RemoveBlock(block);
                   sc.Blocks.InsertAfter(paragraph, block);
                }
                // An empty caret tail leaves no empty paragraph behind.
                if (paragraph.Inlines.Count == 0)
                {
                    sc.Blocks.Remove(paragraph);
                }
            }

        }

        /// <summary>
        /// Starts at the block holding the caret and scans its following siblings, descending into
        /// sections. If none holds a break, it climbs to each ancestor and scans that ancestor's
        /// following siblings. Non-break blocks passed on the way are added to blocksToMove.
        /// Returns null when no break follows.
        /// </summary>
        BlockUIContainer GetNextBlockUIContainer(TextPointer txtPoint, List<Block> blocksToMove)
        {
            Block blProcess = null;
            BlockUIContainer lastBlockuicontainer = null;
            Run nrun = txtPoint.Parent as Run;

            if (nrun != null)
            {
                blProcess = nrun.Parent as Block;
            }
            else
            {
                Paragraph pr = txtPoint.Parent as Paragraph;
                if (pr != null)
                {
                    blProcess = pr.Parent as Block;
                }
            }

            if (blProcess != null)
            {
                lastBlockuicontainer = GetBlockUIcontainerInBlock(blProcess.NextBlock, blocksToMove);

                while (lastBlockuicontainer == null && blProcess != null && blProcess.Parent != null)
                {
                    lastBlockuicontainer = SerachNextBlockUIInParent(blProcess, blocksToMove);
                    // Climbing ends when the parent is not a Block, which happens at the
                    // FlowDocument.
                    blProcess = blProcess.Parent as Block;
                }
            }

            return lastBlockuicontainer;
        }

        /// <summary>
        /// Searches the block list that holds block, the document's or a section's, for the first
        /// break after it; returns null when block has no parent or no break follows it.
        /// </summary>
        BlockUIContainer SerachNextBlockUIInParent(Block block, List<Block> blocksToMove)
        {
            BlockUIContainer lastBlockuicontainer = null;

            if (block == null || block.Parent == null) return lastBlockuicontainer;

            FlowDocument fd = block.Parent as FlowDocument;
            if (fd != null)
            {
                lastBlockuicontainer = SerachNextBlockUIInBlockList(fd.Blocks, block, blocksToMove);
            }
            else
            {
                Section sec = block.Parent as Section;
                if (sec != null)
                {
                    lastBlockuicontainer = SerachNextBlockUIInBlockList(sec.Blocks, block, blocksToMove);
                }
            }

            return lastBlockuicontainer;
        }

        /// <summary>
        /// Skips entries up to and including lookAfterBlock, then tests each later one and returns
        /// the first break found. If lookAfterBlock is not in the list, nothing is found.
        /// </summary>
        BlockUIContainer SerachNextBlockUIInBlockList(IEnumerable<Block> blocks, Block lookAfterBlock, List<Block> blocksToMove)
        {
            bool tokeep = false;
            BlockUIContainer lastBlockuicontainer = null;

            foreach (Block block in blocks)
            {
                if (tokeep)
                {
                    lastBlockuicontainer = GetBlockUIcontainerInBlock(block, blocksToMove);
                    if(lastBlockuicontainer != null)
                    {
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }

                if (block.Equals(lookAfterBlock))
                {
                    tokeep = true;
                }
            }

            return lastBlockuicontainer;

        }

        /// <summary>
        /// Walks from block along NextBlock. Sections are searched inside, a BlockUIContainer ends
        /// the walk, and any other block is recorded in blocksToMove. A null block gives null.
        /// </summary>
        BlockUIContainer GetBlockUIcontainerInBlock(Block block,List<Block> blocksToMove)
        {
            BlockUIContainer lastBlockuicontainer = null;
            if (block != null)
            {
                do
                {
                    Section sec = block as Section;
                    if(sec != null)
                    {
                        lastBlockuicontainer = FindBlockUIINSection(sec,blocksToMove);
                    }
                    else
                    {
                        lastBlockuicontainer = block as BlockUIContainer;
                        if (lastBlockuicontainer == null && block != null)
                        {
                            blocksToMove.Add(block);
                        }
                    }
                    block = block.NextBlock;
                } while (lastBlockuicontainer == null && block != null);
                
            }
            return lastBlockuicontainer;
        }

        /// <summary>
        /// Depth-first over the section's children: the first BlockUIContainer wins, nested
        /// sections are searched recursively, and other blocks met before the hit are recorded. A
        /// null section gives null.
        /// </summary>
        BlockUIContainer FindBlockUIINSection(Section sec, List<Block> blocksToMove)
        {
            BlockUIContainer lastBlockuicontainer = null;

            if (sec == null) return lastBlockuicontainer;

            foreach (Block block in sec.Blocks)
            {
                lastBlockuicontainer = block as BlockUIContainer;
                if (lastBlockuicontainer == null)
                {
                    Section nsec = block as Section;
                    if (nsec != null)
                    {
                        lastBlockuicontainer = FindBlockUIINSection(nsec, blocksToMove);
                    }
                    else if (block != null)
                    {
                        blocksToMove.Add(block);
                    }
                }
                if (lastBlockuicontainer != null)
                {
                    break;
                }
            }

            return lastBlockuicontainer;
        }

        /// <summary>
        /// Decides what Backspace does; true means the key is swallowed. With text before the caret
        /// in its run, it returns false and editing proceeds normally. At the start of a paragraph
        /// whose previous section ends in a break, the key is swallowed and the break is removed,
        /// unless that section is the document's first block, so the first break cannot be deleted
        /// this way. The removed break's slide stays in the presentation until validation no longer
        /// finds the break and RemoveExtraSlide deletes it.
        /// </summary>
        bool CheckAndRemoveSlideBreak()
        {
            var retVal = false;
            TextPointer caretPosition = txtSlides.CaretPosition;

            int charlengthbackward = caretPosition.GetTextRunLength(LogicalDirection.Backward);
            if (charlengthbackward > 0) return retVal;

            Run run = caretPosition.Parent as Run;

            if (run != null && run.PreviousInline == null)
            {
                Paragraph par = run.Parent as Paragraph;
                
                Section sc = null;
                if (par != null)
                {
                    sc = par.PreviousBlock as Section;
                }
                else
                {
                    sc = run.Parent as Section;
                }
                
                if (sc != null)
                {
                    BlockUIContainer blockuicontainer = sc.Blocks.LastBlock as BlockUIContainer;

                    if (blockuicontainer != null)
                    {
						retVal = true;

						if (!txtSlides.Document.Blocks.FirstBlock.Equals(sc))
						{
							RemoveBlock(blockuicontainer);

							// The section held only the break, so it goes too rather than being
							// left empty.
							if (sc.Blocks.Count == 0)
							{
								RemoveEmptySection(sc);
							}
						}
                    }
                }
            }
            else
            {
                BlockUIContainer blockuicontainer = caretPosition.Parent as BlockUIContainer;

                if (blockuicontainer != null)
                {
					if(txtSlides.Document.Blocks.FirstBlock.Equals(blockuicontainer.Parent))
					{
						retVal = true;
					}
                }
            }
		    return retVal;
		}

        #endregion

        #endregion

		#region [Private Methods]

		#region [REFLOW]

		/// <summary>
		/// Ensures the document starts with a break. If the first block, followed down through the
		/// first child of nested sections, is not a BlockUIContainer, a new break numbered 1 is
		/// placed in a section at the top, and its new empty slide is inserted at index 0. Returns
		/// whether a break was added; any leading text then belongs to the first slide.
		/// </summary>
		private bool ValidateFirstBlock()
		{
            FlowDocument fd = txtSlides.Document;
            BlockUIContainer curruiblock = GetFirstBlock(fd.Blocks.FirstBlock);

            var retVal = false;
			
            if (curruiblock == null)
            {
                RVSlideBreak Newslidebreak = GetNewSlideBreak(1);
                if (fd.Blocks.FirstBlock != null)
                {
                    fd.Blocks.InsertBefore(fd.Blocks.FirstBlock, GetNewSection(Newslidebreak));
                }
                else
                {
                    fd.Blocks.Add(GetNewSection(Newslidebreak));
                }

                InsertSlide(0, string.Empty, Newslidebreak.DisplaySlide);

				retVal = true;
            }
			return retVal;
        }

        /// <summary>
        /// Follows first children down through sections. An empty section is removed and the search
        /// restarts from the document's new first block, so leading empty sections are cleared. A
        /// non-section block or null input gives null.
        /// </summary>
        BlockUIContainer GetFirstBlock(Block sectionBlock)
        {
            BlockUIContainer bsuicontainer = null;
            Section sc = sectionBlock as Section;

            if (sc != null)
            {
                if (sc.Blocks.FirstBlock == null)
                {

                    RemoveEmptySection(sc);

					FlowDocument fd = txtSlides.Document;

					bsuicontainer = GetFirstBlock(fd.Blocks.FirstBlock);
                }
                else
                {
                    bsuicontainer = sc.Blocks.FirstBlock as BlockUIContainer;
                    if (bsuicontainer == null)
                    {
                        bsuicontainer = GetFirstBlock(sc.Blocks.FirstBlock);
                    }
                }
            }

            return bsuicontainer;
        }

        /// <summary>
        /// Equal counts are taken to mean nothing needs deleting. Otherwise each presentation slide
        /// whose SlideNumber matches no break is emptied and removed, using the numbers from before
        /// ResetSlideNumbers. Example: breaks numbered 1 and 3 against slides 1, 2 and 3 remove
        /// slide 2.
        /// </summary>
        void RemoveExtraSlide(List<SlideInfo> slideInfoCollection)
        {
            if (slideInfoCollection.Count == Presentation.Slides.Count) return;

            IEnumerable<int> allslides = slideInfoCollection.Select(SlideBreak => SlideBreak.SlideBreak.SlideNumber);

            IEnumerable<IRVDisplaySlide> extraslides = Presentation.Slides.Where(slide => !allslides.Contains(slide.SlideNumber));

            // ToList fixes the set before the removals change Presentation.Slides.
            foreach (RVDisplaySlide slide in extraslides.ToList())
            {
                slide.PrimaryText = string.Empty;
                Presentation.RemoveSlide(slide);
            }
        }

        /// <summary>
        /// Returns while a validation is waiting on the timer; that later run reads the document
        /// again and writes the current text.
        /// </summary>
        void SetAllSlideData(List<SlideInfo> slideInfoCollection)
        {
            if (_SlideUpdateTimer.Enabled)
            {
                return;
            }

            foreach (SlideInfo slideInfo in slideInfoCollection)
            {
                
                SetSlideData(slideInfo.SlideData, slideInfo.SlideBreak);
            }
        }

        /// <summary>
        /// Text goes through RVPresentationDocument.SetTextOnSlide, and the label is copied from
        /// the break on every write.
        /// </summary>
        void SetSlideData(string SlideText, RVSlideBreak SlideBreak)
        {
            RVDisplaySlide slide = SlideBreak.DisplaySlide;

            RVPresentationDocument.SetTextOnSlide(slide, SlideText);

            slide.Label = SlideBreak.SlideLabel;
        }

        /// <summary>
        /// Numbers the breaks 1, 2, 3 and onward in document order; slideBreak_OnLabelColorChanged
        /// relies on these numbers matching presentation order.
        /// </summary>
        void ResetSlideNumbers(List<SlideInfo> slideInfoCollection)
        {
            int slideNumber = 1;

            foreach (SlideInfo slideInfo in slideInfoCollection)
            {
                slideInfo.SlideBreak.SlideNumber = slideNumber++;
            }
        }

        /// <summary>
        /// Setting a dependency property to the same object raises no change, so passing through
        /// null makes bound views reload the presentation.
        /// </summary>
        void RefreshPresentation()
        {
            RVPresentation pres = Presentation;
            Presentation = null;

            Presentation = pres;
        }

        /// <summary>
        /// Clears the document and adds, for each slide of _tempPresentation, a section holding a
        /// break bound to that slide, plus a paragraph with the slide's text when it has any.
        /// SelectedTemplate is applied to each slide.
        /// </summary>
        void LoadSlidesData()
        {
            FlowDocument doc = txtSlides.Document;
            doc.Blocks.Clear();
			// Starting at 9 puts the first DoEvents after the second slide and then one every
			// eleventh slide: slide 2 reaches 11 and resets to 0, and slide 13 reaches 11 again.
			// DoEvents lets pending window messages run during long loads.
			int yeildCounter = 9;
            foreach (IRVDisplaySlide slide in _tempPresentation.Slides)
            {
                RVSlideBreak slidebreak = GetNewSlideBreak(slide as RVDisplaySlide );
                slidebreak.SlideLabel = slide.Label;
                // Must use a section for the block UI container because otherwise the text doesn't split the way we want it to. If we don't have a second block that contains the text,
                // then every time we put the caret in the first position of the the string the NEW line is placed in front of the text. This way the text will always get pushed to the end
                // if it's put in the wrong position.
                Section lbsection = GetNewSection(slidebreak);

                doc.Blocks.Add(lbsection);

                RVDisplaySlide newSlide = slide as RVDisplaySlide;
                if (!string.IsNullOrEmpty(newSlide.PrimaryText))
                {
                    Paragraph newParagraph = new Paragraph();
                    newParagraph.Inlines.Add(new Run(newSlide.PrimaryText));
                    doc.Blocks.Add(newParagraph);
                }
                newSlide.ApplyTemplate(SelectedTemplate);

				yeildCounter++;
				if(yeildCounter > 10) 
				{
					Application.DoEvents();
					yeildCounter = 0;
				}
            }
			// Subscribes only after every slide is in place.
			AttachHandlers();
        }

        /// <summary>
        /// Wraps a brand-new slide that is in no presentation yet. Callers pass -1 when
        /// GetAllSlidesData should insert the slide, or a real number when they insert it
        /// themselves.
        /// </summary>
        RVSlideBreak GetNewSlideBreak(int slideNumber)
        {
            RVDisplaySlide displayslide = RVDisplaySlide.CreateSlide(true);

            RVSlideBreak SlideBreak = new RVSlideBreak(displayslide);
            SlideBreak.OnLabelColorChanged += slideBreak_OnLabelColorChanged;
            SlideBreak.SlideNumber = slideNumber;

            return SlideBreak;
        }

        /// <summary>
        /// Wraps an existing slide and takes its current number.
        /// </summary>
        RVSlideBreak GetNewSlideBreak(RVDisplaySlide displaySlide)
        {
            RVSlideBreak SlideBreak = new RVSlideBreak(displaySlide);
            SlideBreak.OnLabelColorChanged += slideBreak_OnLabelColorChanged;
            SlideBreak.SlideNumber = displaySlide.SlideNumber;

            return SlideBreak;
        }

        /// <summary>
        /// Sets text and template, then inserts into Presentation, or into _tempPresentation before
        /// Presentation is set. A current break takes precedence: the slide goes after that break's
        /// slide, and index is ignored. Otherwise a non-negative index is used. With a negative
        /// index the slide goes after the last slide, and an empty presentation then gets nothing.
        /// </summary>
        RVDisplaySlide InsertSlide(int index, string slideText, RVDisplaySlide slide)
        {
            RVPresentationDocument.SetTextOnSlide(slide, slideText);
            slide.ApplyTemplate(SelectedTemplate);
            RVPresentation presentation = Presentation;
            if (Presentation == null)
            {
                presentation = _tempPresentation;
            }
            if (_currentSlideBreak != null && _currentSlideBreak.DisplaySlide != null)
            {
                presentation.InsertSlide(slide, _currentSlideBreak.DisplaySlide);
                
            }
            else if (index > -1)
            {
                presentation.InsertSlide(index, slide);
            }
            else if (presentation.Slides.Count > 0)
            {
                IRVDisplaySlide insertAfterSlide = presentation.Slides[presentation.Slides.Count - 1];
                presentation.InsertSlide(slide, insertAfterSlide);
            }
            return slide;
        }
        #endregion
        private void SetReflowDialog()
        {
        }

        #region [ProcessSlide]

        /// <summary>
        /// Walks the top-level blocks in order, reading sections through ReadTextFromSection, and
        /// builds one SlideInfo per break. Paragraph text accumulates until the next break closes
        /// the current SlideInfo. The first break closes nothing, so text before it would go to the
        /// first slide. Example: [Section(B1), "a", Section(B2), "b"] gives (B1, "a" plus newline)
        /// and (B2, "b" plus newline). A break must come first, which ValidateFirstBlock ensures.
        /// </summary>
        List<SlideInfo> GetAllSlidesData()
        {
            FlowDocument fd = txtSlides.Document;
            List<SlideInfo> slideInfoCollection = new List<SlideInfo>();
            StringBuilder slideText = new StringBuilder();
            bool bfirst = true;
            List<Section> emptySection = new List<Section>();
            foreach (var block in fd.Blocks)
            {
                Section secontainer = block as Section;
                if (secontainer != null)
                {
                    ReadTextFromSection(secontainer, ref bfirst, slideText, slideInfoCollection, emptySection);
                }
                else if (block is BlockUIContainer)
                {
                    BlockUIContainer uicontainer = block as BlockUIContainer;
                    if (uicontainer != null)
                    {
                        if (bfirst)
                        {
                            bfirst = false;
                        }
                        else
                        {
                            slideInfoCollection.Add(GetNewSlideInfo(slideText.ToString(), _currentSlideBreak));
                            slideText.Remove(0, slideText.Length);
                        }
                        RVSlideBreak slidebreak = GetSlideBreak(uicontainer);
                        if (slidebreak.SlideNumber == -1)
                        {
							if (_currentSlideBreak == null)
							{
								InsertSlide(0, "", slidebreak.DisplaySlide);
							}
							else
							{
								InsertSlide(_currentSlideBreak.SlideNumber, "", slidebreak.DisplaySlide);
							}
                        }
                        _currentSlideBreak = slidebreak;
                    }
                }
                else
                {
                    slideText.Append(GetTextFromBlock(block));
                    slideText.Append(Environment.NewLine);
                }
            }
            // Closes the last slide. Resetting _currentSlideBreak keeps a later walk or
            // InsertSlide from placing slides after a stale break.
            slideInfoCollection.Add(GetNewSlideInfo(slideText.ToString(), _currentSlideBreak));
            slideText.Remove(0, slideText.Length);
            _currentSlideBreak = null;
            // Empty sections are collected during the walk and removed afterwards, because
            // removing them inside the foreach would change the collection being enumerated.
            foreach (Section emptysec in emptySection)
            {
                RemoveEmptySection(emptysec);
            }
            
            return slideInfoCollection;
        }
        
        /// <summary>
        /// Detaches a block from a document or section parent; null and other parents are ignored.
        /// </summary>
        static void RemoveBlock(Block bl)
        {
            if (bl == null) return;

            FlowDocument fd = bl.Parent as FlowDocument;
            if (fd != null)
            {
                fd.Blocks.Remove(bl);
            }
            else
            {
                Section sc = bl.Parent as Section;
                if (sc != null)
                {
                    sc.Blocks.Remove(bl);
                }
            }
        }

        /// <summary>
        /// Applies the same break and text rules as GetAllSlidesData inside a section and,
        /// recursively, inside nested sections. It shares bfirst, slideText and _currentSlideBreak
        /// with the caller, so breaks at any depth are counted in document order. Any child that is
        /// neither a break nor a paragraph is read as a nested Section.
        /// </summary>
        void ReadTextFromSection(Section section, ref bool bfirst, StringBuilder slideText, List<SlideInfo> slides, List<Section> emptySection)
        {
            if (section.Blocks.Count == 0)
            {
                emptySection.Add(section);
                return;
            }

            foreach (Block block in section.Blocks)
            {
                BlockUIContainer uicontainer = block as BlockUIContainer;
                if (uicontainer != null)
                {
                    if (bfirst)
                    {
                        bfirst = false;
                    }
                    else
                    {
                        slides.Add(GetNewSlideInfo(slideText.ToString(), _currentSlideBreak));
                        slideText.Remove(0, slideText.Length);
                    }
                    RVSlideBreak slidebreak = GetSlideBreak(uicontainer);
                    if (slidebreak.SlideNumber == -1)
                    {
                        if (_currentSlideBreak == null)
                        {
                            InsertSlide(0, "", slidebreak.DisplaySlide);
                        }
                        else
                        {
                            InsertSlide(_currentSlideBreak.SlideNumber, "", slidebreak.DisplaySlide);
                        }
                    }
                    _currentSlideBreak = slidebreak;
                }
                else
                {
                    Paragraph p = block as Paragraph;
                    if (p != null)
                    {
                            slideText.Append(GetTextFromBlock(p));
                            slideText.Append(Environment.NewLine);

                    }
                    else
                    {
                        ReadTextFromSection(block as Section, ref bfirst, slideText, slides,emptySection);
                    }
                }
            }
        }

        /// <summary>
        /// Only paragraphs give text, read through a TextRange over the whole element; other blocks
        /// give an empty string.
        /// </summary>
        string GetTextFromBlock(Block blk)
        {
            StringBuilder strbuilder = new StringBuilder();

            Paragraph p = blk as Paragraph;

            if (p != null)
            {
                TextRange range = new TextRange(p.ElementStart, p.ElementEnd);
                return range.Text;
            }
            return string.Empty;
        }

        SlideInfo GetNewSlideInfo(string slideData, RVSlideBreak slideBreak)
        {
            SlideInfo slideinfo = new SlideInfo();

            slideinfo.SlideBreak = slideBreak;
            slideinfo.SlideData = slideData;

            return slideinfo;
        }
        #endregion

        #region [Apply Template]

        /// <summary>
        /// Ignored while _updateOnEvent is false, as during RefreshData; otherwise applies the new
        /// template to every slide.
        /// </summary>
        private static void SelectedTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!_updateOnEvent)
			{
				return;
			}

            RVReflowEditor ctrlObj = d as RVReflowEditor;
            ctrlObj.SelectedTemplate = e.NewValue as RVTemplate;
            ctrlObj.ApplyTemplate(ctrlObj.SelectedTemplate);

            
        }

        /// <summary>
        /// Applies the template slide by slide with the same DoEvents pacing as LoadSlidesData.
        /// Outside reflow mode, the presentation is then reset through RefreshPresentation so bound
        /// views pick up the change.
        /// </summary>
        public void ApplyTemplate(RVTemplate newTemplate)
        {
			int yeildCounter = 9;
            foreach (IRVDisplaySlide slide in Presentation.Slides)
            {
                (slide as RVDisplaySlide).ApplyTemplate(newTemplate);
				yeildCounter++;
				if(yeildCounter > 10) 
				{
					yeildCounter = 0;
					Application.DoEvents();
				}
            }

            if (!_isReflow)
            {
                RefreshPresentation();
            }
        }
        #endregion

        #region [Save presentation]

        /// <summary>
        /// Detaches the change handlers and names the presentation after its title, unless
        /// _presentationName is set. It then adds the presentation to the presentation document,
        /// files it in the chosen playlist and selects it in the library. In reflow mode, an active
        /// playlist item showing a presentation of the same name is told it changed.
        /// </summary>
        void SavePresentation()
        {
			DetachHandlers();

			if (Presentation != null && !(string.IsNullOrEmpty(Presentation.Title)))
			{
				Presentation.SetName(Presentation.Title, false);
			}

			if (!(string.IsNullOrEmpty(_presentationName)))
			{
				Presentation.SetName(_presentationName, false);
			}
            if (_isReflow)
            {
                RVPresentationDocument.AddPresentation(Presentation,true);
                RVLibraryPlayListViewModel libraryPlaylistVM = RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM;
                if (libraryPlaylistVM.ActivePlaylistItem != null 
                    && libraryPlaylistVM.ActivePlaylistItem.PresentationDocumentItem != null 
                    && libraryPlaylistVM.ActivePlaylistItem.PresentationDocumentItem.Name.Equals(Presentation.Name))
                {
                    libraryPlaylistVM.ActivePlaylistItem.PresentationChanged();
                }
            }
            else
            {
				RVPresentationDocument.AddPresentation(Presentation, false);
            }

            // An existing selected playlist is used only when one is selected. A new playlist is
            // named from DestinationPlaylistName or the default caption, added to the library and
            // selected.
            if (this.Destination == RVPresentationDestination.SelectedPlaylist && RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist != null)
            {
                RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist.AddItem(new RVPresentationPlaylistItem(Presentation));
            }
            else if (this.Destination == RVPresentationDestination.NewPlaylist)
            {
                RVPlaylistDocument plf = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);

                string playlistname = this.DestinationPlaylistName;
                if (string.IsNullOrEmpty(playlistname))
                {
                    playlistname = RVImportFilesDialogResources.CAPTION_NEWPLAYLIST;
                }

                RVPlaylist playlist = new RVPlaylist(playlistname, true);
                plf.AddPlaylist(playlist);
                playlist.AddItem(new RVPresentationPlaylistItem(Presentation));
                RVLayoutViewModel.GetLayoutViewModel().LibraryPlayListVM.SelectedPlaylist = playlist;
                playlist.IsSelected = true;
            }

            SelectPresentation();
        }

        /// <summary>
        /// Finds the library entry by name without extension and selects it.
        /// </summary>
        void SelectPresentation()
        {
            RVPresentationInfo presInfo = RVPresentationDocument.GetPresentationInfo(Path.GetFileNameWithoutExtension(Presentation.Name));
            RVLibraryServices librarySrv = RVLibraryServices.GetInstance();
            librarySrv.SelectInLibrary(presInfo,true);
        }
		#endregion
		
		#region [Thumbnail View]
        /// <summary>
        /// Maps the slider onto a percentage of the thumbnail view width, from 25 at Minimum to 95
        /// at Maximum. Example: with Minimum 0, Maximum 10 and Value 5, the total is 1000/70, about
        /// 14.29. The factor is 500/14.29 + 25 = 60, so an 800-pixel view gets 480-pixel items.
        /// </summary>
        void SetItemWidth()
        {
            double totalSliderValue = (rvSlider.Maximum - rvSlider.Minimum) * 100 / (70);
            double currentSliderValue = (rvSlider.Value - rvSlider.Minimum);

            double itemWidthFactor = (currentSliderValue * 100) / totalSliderValue + 25;

            double controlWidth = PART_ThumbnailView.ActualWidth;
            double itemWidth = (controlWidth * itemWidthFactor) / 100;
            
            SetItemWidth(itemWidth);
        }

        private void SetItemWidth(double width)
        {
            // Non-positive widths, such as those computed before layout gives the view an
            // ActualWidth, are ignored.
            if (width > 0)
            {
                WrapPanel itemsPanel = GetItemsPanel();
                if (itemsPanel != null)
                {
                    itemsPanel.ItemWidth = width;
                }
            }
        }



        /// <summary>
        /// Follows the first child at each level of the thumbnail view's visual tree until a
        /// WrapPanel appears; returns null when the view is missing or has no children yet.
        /// </summary>
        private WrapPanel GetItemsPanel()
        {
            DependencyObject parent = null;
            if (PART_ThumbnailView != null && VisualTreeHelper.GetChildrenCount(PART_ThumbnailView) > 0)
            {
                parent = VisualTreeHelper.GetChild(PART_ThumbnailView, 0);
                while (!(parent is WrapPanel))
                {
                    parent = VisualTreeHelper.GetChild(parent, 0);
                }
            }

            WrapPanel itemsPanel = parent as WrapPanel;
            return itemsPanel;

        }
		#endregion
		
		#region [Drag & Drop]

		/// <summary>
		/// Offers Move only for drags that began in this editor; anything else dropped here gets
		/// None.
		/// </summary>
		public DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj)
        {
            if (_isDragedfromHere)
            {
                return DragDropEffects.Move;
            }

            return DragDropEffects.None;
        }

        /// <summary>
        /// Every data object is accepted; GetEffects decides whether a drop moves anything.
        /// </summary>
        public bool IsValidDataObject(FrameworkElement sender, IDataObject obj)
        {
            return true;
        }

        /// <summary>
        /// Drops inside the dragged range do nothing. Otherwise the range is moved to the drop
        /// point as one undo step. The flag is cleared on every path.
        /// </summary>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            if (_isDragedfromHere)
            {
                RVUndoRedoManager.StartNestedActionRecord("OnDropCompleted");
                RVRichTextBox textBox = sender as RVRichTextBox;
                TextPointer pos = textBox.GetPositionFromPoint(e.GetPosition(textBox), true);
                TextRange tr = e.Data.GetData("System.Windows.Documents.TextRange") as TextRange;

                if (tr.Contains(pos))
                {
                    RVUndoRedoManager.StopNestedActionRecord("OnDropCompleted");
                    _isDragedfromHere = false;
                    return;
                }

                if (!tr.IsEmpty)
                {
                    MoveTextRange(textBox.Document, tr, textBox.Document, pos);
                }

                RVUndoRedoManager.StopNestedActionRecord("OnDropCompleted");
            }
            _isDragedfromHere = false;
        }

        /// <summary>
        /// Text, and ranges that do not start on a break, go to RVFlowDocumentHelper. A range
        /// starting on a break moves the break itself: its slide is removed and the break marked
        /// -1, and the container is placed at the drop point like a new break. ValidateAllSlides
        /// then inserts a new slide for it after the preceding break's slide and rewrites all text.
        /// </summary>
        private void MoveTextRange(FlowDocument srcDocument, TextRange srcTextRange, FlowDocument destDocument, TextPointer destTextPtr)
        {
            TextPointer start = srcTextRange.Start;
            TextPointerContext pointerContext = start.GetPointerContext(LogicalDirection.Forward);

            if (pointerContext == TextPointerContext.Text || !(start.Parent is BlockUIContainer))
            {
                RVFlowDocumentHelper.MoveTextRange(srcDocument, srcTextRange, destDocument, destTextPtr);
            }
            else
            {
                BlockUIContainer currentUiContainer = start.Parent as BlockUIContainer;
				_updateOnEvent = false;
                Section sc = currentUiContainer.Parent as Section;
                if (sc != null)
                {
                    sc.Blocks.Remove(currentUiContainer);
                }
                else
                {
                    FlowDocument fd = currentUiContainer.Parent as FlowDocument;
                    if (fd != null)
                    {
                        fd.Blocks.Remove(currentUiContainer);
                    }
                }

                RVSlideBreak slideBreak = currentUiContainer.Child as RVSlideBreak;
                if (slideBreak != null)
                {
                    slideBreak.DisplaySlide.PrimaryText = string.Empty;
                    slideBreak.DisplaySlide.Presentation.RemoveSlide(slideBreak.DisplaySlide);
                    slideBreak.SlideNumber = -1;
                }
                if (destTextPtr.Paragraph != null)
                {
                    string slidetxt = GetTextAndRemoveRun(destTextPtr);
                    InsertBlockUiInParagraph(destTextPtr, currentUiContainer, destDocument, slidetxt);
                }
                else
                {
                    InsertBlockUiInSection(destTextPtr, currentUiContainer);
                }

                // The old section has lost its break and is removed if nothing else remains in it.
                RemoveEmptySection(sc);
				
                ValidateAllSlides();

				_updateOnEvent = true;
            }
        }

        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {

        }

        /// <summary>
        /// From the text box, the data is its current selection; any other sender gets empty data.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject dataObj = null;
            if (sender == txtSlides)
            {
                dataObj = new RVDataObject(new TextRange(txtSlides.Selection.Start, txtSlides.Selection.End));
            }
            else
            {
                dataObj = new RVDataObject(string.Empty);
            }
            return dataObj;
        }

        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return DragDropEffects.Move;
        }

        /// <summary>
        /// Marks the drag as local, so GetEffects and OnDropCompleted treat it as a move within
        /// this document.
        /// </summary>
        public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
        {
            _isDragedfromHere = true;            
        }

		#endregion

		#region [Others]

        /// <summary>
        /// Checks top-level blocks, with deeper levels handled by RemoveEmptySection's recursion.
        /// The list copy allows removal during the loop; non-section blocks pass null and are
        /// skipped.
        /// </summary>
        private void RemoveAllEmptySection()
        {
            FlowDocument fd = txtSlides.Document;
            List<Block> block = fd.Blocks.ToList();
            foreach(Block bl in block)
            {
                RemoveEmptySection(bl as Section);
            }
        }

        /// <summary>
        /// Recurses only into the first child when it is a section, then removes sc if no blocks
        /// remain. Example: a section holding only an empty section loses the inner one and is then
        /// removed itself. Null is ignored.
        /// </summary>
        private static void RemoveEmptySection(Section sc)
        {
            if (sc == null) return;

            Section psc = null;
            if (sc.Blocks.FirstBlock != null)
            {
                psc = sc.Blocks.FirstBlock as Section;
                if (psc != null)
                {
                    RemoveEmptySection(psc);
                }
            }
            if (sc.Blocks.Count == 0)
            {

                FlowDocument fd = sc.Parent as FlowDocument;
                if (fd != null)
                {
                    fd.Blocks.Remove(sc);
                }
                else
                {
                    psc = sc.Parent as Section;
                    if (psc != null)
                    {
                        psc.Blocks.Remove(sc);
                    }
                }

            }
        }

        /// <summary>
        /// The shared manager's undo changes the presentation, not the text box, so the document is
        /// rebuilt from Presentation and the caret pointer saved before is set back.
        /// </summary>
        private void Undo()
        {
            if (RVUndoRedoManager.CanUndo)
            {
                TextPointer textPointer = txtSlides.CaretPosition;
                RVUndoRedoManager.Undo();
                ReloadPresentationData();
                txtSlides.CaretPosition = textPointer;
            }
        }

        /// <summary>
        /// Mirrors Undo: redo changes the presentation, so the document is rebuilt and the saved
        /// caret pointer is set back.
        /// </summary>
        private void Redo()
        {
            if (RVUndoRedoManager.CanRedo)
            {
                TextPointer textPointer = txtSlides.CaretPosition;
                RVUndoRedoManager.Redo();
                ReloadPresentationData();
                txtSlides.CaretPosition = textPointer;
            }
        }

        /// <summary>
        /// Works like LoadSlidesData but reads the current Presentation, applies no template and
        /// does not reattach handlers; callbacks stay off during the rebuild.
        /// </summary>
        void ReloadPresentationData()
        {
            _updateOnEvent = false;
            FlowDocument doc = txtSlides.Document;
            doc.Blocks.Clear();
            int yeildCounter = 9;
            foreach (IRVDisplaySlide slide in Presentation.Slides)
            {
                RVSlideBreak slidebreak = GetNewSlideBreak(slide as RVDisplaySlide);
                slidebreak.SlideLabel = slide.Label;
                // Must use a section for the block UI container because otherwise the text doesn't split the way we want it to. If we don't have a second block that contains the text,
                // then every time we put the caret in the first position of the the string the NEW line is placed in front of the text. This way the text will always get pushed to the end
                // if it's put in the wrong position.
                Section lbsection = GetNewSection(slidebreak);

                doc.Blocks.Add(lbsection);

                RVDisplaySlide newSlide = slide as RVDisplaySlide;
                if (!string.IsNullOrEmpty(newSlide.PrimaryText))
                {
                    Paragraph newParagraph = new Paragraph();
                    newParagraph.Inlines.Add(new Run(newSlide.PrimaryText));
                    doc.Blocks.Add(newParagraph);
                }
                yeildCounter++;
                if (yeildCounter > 10)
                {
                    Application.DoEvents();
                    yeildCounter = 0;
                }
            }
            _updateOnEvent = true;
        }
        #endregion

        #region [RVUIElementHelper - Utility functions]
        /// <summary>
        /// Null when the container holds something other than a break.
        /// </summary>
        static RVSlideBreak GetSlideBreak(BlockUIContainer uicontainer)
        {
            return uicontainer.Child as RVSlideBreak;
        }

        /// <summary>
        /// Wraps the break in a BlockUIContainer inside a new Section, the layout the reading and
        /// search methods expect.
        /// </summary>
        static Section GetNewSection(RVSlideBreak slideBreak)
        {
            BlockUIContainer blockUi=GetNewBlockUI(slideBreak);

            return GetNewSection(blockUi);
        }

        static Section GetNewSection(BlockUIContainer blockUi)
        {
            Section sc = new Section(blockUi);

            return sc;
        }

        static BlockUIContainer GetNewBlockUI(RVSlideBreak slideBreak)
        {
            return new BlockUIContainer(slideBreak);
        }

        /// <summary>
        /// Copies height, width, category and name into a new parameters object.
        /// </summary>
        RVPresentationParameters GetPresentationParam(RVPresentation presentation)
        {
            RVPresentationParameters presentationparam = new RVPresentationParameters();

            presentationparam.Height = presentation.Height;
            presentationparam.Width = presentation.Width;
            
            presentationparam.SelectedCategory = presentation.Category; 
            presentationparam.Name = presentation.Name;

            return presentationparam;
        }
        #endregion

        #region [Static Functions]
        /// <summary>
        /// Reuses one control for all calls. It marks reflow mode, creates the instance the first
        /// time, stores the presentation, copies Name into Title when set, records the dirty state
        /// and rebuilds the document through RefreshData before returning.
        /// </summary>
        public static RVReflowEditor GetControlInstance(RVPresentation Presentation)
        {
            RVReflowEditor._isReflow = true;

            if (_Instance == null)
            {
				_Instance = new RVReflowEditor ();
			}
            _Instance.SetReflowDialog();
            _Instance._tempPresentation = Presentation;
            if (!string.IsNullOrEmpty(Presentation.Name))
            {
                Presentation.Title = Presentation.Name;
            }
			_presentationWasDirty = Presentation.IsDirty;
            BeginLoadData();

			return _Instance;
		}

        /// <summary>
        /// Goes through LoadDataInternal to RefreshData on the shared instance, so _Instance must
        /// already exist.
        /// </summary>
        static void BeginLoadData()
        {
            _Instance.LoadDataInternal();
        }

        void LoadDataInternal()
        {
                RefreshData();
        }
        #endregion

        #endregion
    }
}
