/*
 * Hosts a presentation's slides in two template views, a thumbnail list and a detail data grid,
 * and PreviewMode picks which one is shown. Clicks, keys and commands keep the editor layout view
 * model's SelectedSlides, ActiveSlide and slide clipboard in step with those views. Mouse and key
 * handlers send selection changes to OnSelectionChanged and activation to ActivateSlide.
 * ActivateSlide also records cues on a recording timeline and hands off to the neighbouring
 * playlist item when it runs past either end of the list. The control is its own drag source and
 * drop target advisor: dropped slide lists are moved or copied, and dropped media, files, web
 * addresses and clip lists become cues, added to the slide under the pointer or placed on new
 * slides. OnApplyTemplate must run first, because many handlers use the two template parts it
 * looks up.
 */
#region #using Directives

using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Runtime;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;

using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common.Preferences;

using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Tools;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.SlideEditor.ViewModel;
using ProPresenter.UI.SlideEditor.Resources;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Enum;
using System.Windows.Shapes;
using System.Windows.Markup;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.UndoRedo;
using System.ComponentModel.Design;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.DO.Serialization;

#endregion #using Directives

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// This class is the collection control used to show a presentation's slides
    /// </summary>
    [TemplatePart(Name = ThumbnailViewName, Type = typeof(RVSlideControl))]
    [TemplatePart(Name = DetailViewName, Type = typeof(RVDataGrid))]
    public class RVSlideCollectionControl : RVContentControl, IDragSourceAdvisor, IDropTargetAdvisor
    {
        #region Constants

        /// <summary>
        /// Template part names; the XAML template must supply elements with these names, or
        /// ThumbnailView and DetailView stay null after GetTemplateChild.
        /// </summary>
        private const string ThumbnailViewName = "PART_ThumbnailView";
        private const string DetailViewName = "PART_DetailView";

        #endregion Constants

        #region Private Properties

        /// <summary>
        /// Thumbnail view taken from the template by GetTemplateChild; it stays null until
        /// OnApplyTemplate has run.
        /// </summary>
        private RVListBox ThumbnailView
        {
            get;
            set;
        }

        /// <summary>
        /// Detail grid taken from the template; the column width, drag and drop code below uses its
        /// Columns, RowHeight and drag behaviour.
        /// </summary>
        private RVDataGrid DetailView
        {
            get;
            set;
        }

        /// <summary>
        /// StartDrag sets this and FinishDrag clears it, so it is true only while a drag that began
        /// in this control is in progress. DropItems then treats a dropped slide list as a move
        /// within the presentation.
        /// </summary>
        private bool IsDraggingOn
        {
            get;
            set;
        }

        private bool IsMouseCapture
        {
            get;
            set;
        }

        /// <summary>
        /// Finds the nearest RVPresentationControl ancestor and caches its DataContext when that is
        /// an RVEditorLayoutViewModel. Once cached, the same view model is returned even if the
        /// ancestor lookup later finds nothing. It returns null while the control is not yet inside
        /// such a tree, so callers check for null.
        /// </summary>
        private RVEditorLayoutViewModel LayoutVM
        {
            get
            {
                RVPresentationControl presControl = RVHelper.FindVisualParent(this, typeof(RVPresentationControl)) as RVPresentationControl;
                if (_LayoutVM == null && presControl != null)
                {
                    RVEditorLayoutViewModel parent = (presControl).DataContext as RVEditorLayoutViewModel;
                    if (parent != null)
                    {
                        _LayoutVM = parent;
                    }
                }
                return _LayoutVM;
            }
        }

        /// <summary>
        /// Backing field for LayoutVM. MoveActiveSlideBackward and the right-click handler read it
        /// directly, which gives a value only after the LayoutVM getter has filled it.
        /// </summary>
        private RVEditorLayoutViewModel _LayoutVM;
        /// <summary>
        /// Slide last right-clicked while it was unselected; the remove-cue and colour commands act
        /// on it.
        /// </summary>
        private RVDisplaySlide _currentSlide;
        /// <summary>
        /// Snapshot of the drag behaviour's drop position, taken by PreFetchDragBehaviourInfo at
        /// the start of a drop. InsertDroppedCues reads its target indexes from here, including
        /// when the file-import worker calls it later.
        /// </summary>
        private DragBehaviourInfo _dragBehaviourInfo;
        #endregion Private Properties

        #region Public Properties

        /// <summary>
        /// Slides shown by the views. ActivateSlide, GetSlideAt and arrow-key navigation index into
        /// this collection, so their indexes are positions in it, not slide numbers.
        /// </summary>
        public RVObservableCollection<IRVDisplaySlide> SlideCollection
        {
            get
            {
                return (RVObservableCollection<IRVDisplaySlide>)GetValue(SlideCollectionProperty);
            }
            set
            {
                SetValue(SlideCollectionProperty, value);
            }
        }

        /// <summary>
        /// The default value is a single RVObservableCollection created once at registration and
        /// shared by every control that never sets SlideCollection.
        /// </summary>
        public static readonly DependencyProperty SlideCollectionProperty = DependencyProperty.Register("SlideCollection",
                                                                                                        typeof(RVObservableCollection<IRVDisplaySlide>),
                                                                                                        typeof(RVSlideCollectionControl),
                                                                                                        new PropertyMetadata(new RVObservableCollection<IRVDisplaySlide>()));


        /// <summary>
        /// Chooses which template part is visible; changing it calls UpdateView through
        /// OnViewModeChanged. Many handlers branch on it to decide whether the thumbnail list or
        /// the grid is the active view.
        /// </summary>
        public PreviewMode PreviewMode
        {
            get
            {
                return (PreviewMode)GetValue(ViewModeProperty);
            }
            set
            {
                SetValue(ViewModeProperty, value);
            }
        }

        /// <summary>
        /// Registered under the name PreviewMode, which bindings and styles must use; the default
        /// is Thumbnail.
        /// </summary>
        public static readonly DependencyProperty ViewModeProperty = DependencyProperty.Register("PreviewMode",
                                                                                     typeof(PreviewMode),
                                                                                     typeof(RVSlideCollectionControl),
                                                                                     new PropertyMetadata(PreviewMode.Thumbnail, new PropertyChangedCallback(OnViewModeChanged)));

        /// <summary>
        /// Defaults to true. In Detail mode, the left-click handler lets the grid keep its own
        /// click handling only when this and LayoutVM.IsLocked are both true.
        /// </summary>
        public bool Locked
        {
            get
            {
                return (Boolean)GetValue(LockedProperty);
            }
            set
            {
                SetValue(LockedProperty, value);
            }
        }

        public static readonly DependencyProperty LockedProperty = DependencyProperty.Register("Locked",
                                                                                                typeof(Boolean),
                                                                                               typeof(RVSlideCollectionControl),
                                                                                               new PropertyMetadata(true, new PropertyChangedCallback(OnLockedChanged)));

        #endregion Public Properties

        #region Events

        public event EventHandler ItemSelected;

        #endregion Events

        #region Private Functions

        /// <summary>
        /// Points DefaultStyleKey at this type, so the control uses the style keyed by
        /// RVSlideCollectionControl and, with it, the template that holds the two parts.
        /// </summary>
        static RVSlideCollectionControl()
        {
            Type type = typeof(RVSlideCollectionControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }
        /**
         * Constructor
         */
        public RVSlideCollectionControl()
        {
            Initialize();

        }

        /// <summary>
        /// Binds clipboard and slide-editing commands on the control so they reach these handlers
        /// when raised inside it. The label, colour, remove-cue, template and new-label bindings
        /// have no CanExecute handler, so this binding reports them as executable whenever they
        /// reach it.
        /// </summary>
        private void Initialize()
        {
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, Cut_Executed, Cut_CanExecute));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, Paste_Executed, Paste_CanExecute));

            CommandBindings.Add(new CommandBinding(RVFileCommands.DeleteSlideCommand, DeleteSlideCommand_Executed, DeleteSlideCommand_CanExecute));
            CommandBindings.Add(new CommandBinding(RVEditingCommands.SetSlideLabelCommand, SetSlideLabelCommand_Executed));
            CommandBindings.Add(new CommandBinding(RVEditingCommands.ChangeSlideColorCommand, ChangeSlideColorCommand_Executed));
            CommandBindings.Add(new CommandBinding(RVEditingCommands.RemoveCueCommand, RemoveCueCommand_Executed));
            CommandBindings.Add(new CommandBinding(RVEditingCommands.ApplySlideTemplateCommand, ApplySlideTemplateCommand_Executed));
            CommandBindings.Add(new CommandBinding(RVEditingCommands.SetNewSlideLabelCommand, SetNewSlideLabelCommand_Executed));
        }

        /// <summary>
        /// The order matters: the parts are looked up before events are attached and before
        /// UnselectAll and SetColumnWidth use them. UnselectAll dereferences both parts, so the
        /// template must provide both.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            GetTemplateChild();
            AttachEvents();
            UnselectAll();
            SetColumnWidth();
        }

        /// <summary>
        /// Matches each column header's text against localized resource strings and gives each
        /// known column a fixed pixel width, for example 400 for the note column. Columns with
        /// other headers keep their template width. DetailView_RowHeightPropertyChanged later
        /// replaces the width of the column at index 1.
        /// </summary>
        private void SetColumnWidth()
        {
            if (DetailView != null && DetailView.Columns.Count > 0)
            {
                foreach (DataGridColumn col in DetailView.Columns)
                {
                    if (col.Header.ToString().Equals(CommonResources.COL_INDEX))
                    {
                        col.Width = 80;
                    }
                    else if (col.Header.ToString().Equals(CommonResources.COL_PREVIEW))
                    {
                        col.Width = 100;
                    }
                    else if (col.Header.ToString().Equals(CommonResources.COL_INDEXED_LABEL))
                    {
                        col.Width = 225;
                    }
                    else if (col.Header.ToString().Equals(CommonResources.COL_LABEL))
                    {
                        col.Width = 225;
                    }
                    else if (col.Header.ToString().Equals(CommonResources.COL_TEXT))
                    {
                        col.Width = 225;
                    }
                    else if (col.Header.ToString().Equals(CommonResources.COL_NOTE))
                    {
                        col.Width = 400;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the named template parts; the as-casts leave a property null if its element is
        /// missing or has another type.
        /// </summary>
        private void GetTemplateChild()
        {
            ThumbnailView = GetTemplateChild(ThumbnailViewName) as RVListBox;
            DetailView = GetTemplateChild(DetailViewName) as RVDataGrid;
        }

        /// <summary>
        /// Both views get the same selection, key and mouse handlers, so each handler branches on
        /// PreviewMode or on sender to know which view raised the event.
        /// </summary>
        private void AttachEvents()
        {
            //Setup event handlers for grid.
            if (DetailView != null)
            {
                DetailView.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChanged);
                DetailView.PreviewKeyDown += View_KeyDown;
                DetailView.MouseLeftButtonUp += new MouseButtonEventHandler(OnMouseLeftButtonUp);
                DetailView.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(OnPreviewMouseLeftButtonDown);
                DetailView.PreviewMouseRightButtonDown += new MouseButtonEventHandler(OnPreviewMouseRightButtonDown);

                // Through delegates, the grid behaviour asks this control whether a drag may start
                // and how to set drag-over effects. Registering this control as both source and
                // target advisor means StartDrag, GetDraggedData and OnDropCompleted below run for
                // the grid.
                var behaviour = new DataGridBehaviour();
                behaviour.IsDragAllowed = () => this.IsDragAllowed();
                behaviour.OnDragOverSetEffects = (o) => { return this.OnDragOverSetEffects(o); };

                // specify behaviour
                DragDropManager.SetDragSourceBehaviour(DetailView, behaviour);

                // specify drop target
                DragDropManager.SetDropTargetBehavior(DetailView, behaviour);

                DragDropManager.SetDragSourceAdvisor(DetailView, this);
                DragDropManager.SetDropTargetAdvisor(DetailView, this);

                // Hooks value changes of the grid's RowHeight dependency property, so the preview
                // column width is recomputed whenever the row height changes.
                DependencyPropertyDescriptor dpd = DependencyPropertyDescriptor.FromProperty(DataGrid.RowHeightProperty, typeof(DataGrid));
                dpd.AddValueChanged(DetailView, new EventHandler(DetailView_RowHeightPropertyChanged));

                // The grid consults this instance binding before the DataGrid's own class-level
                // Copy handling, so copying in the grid fills the slide clipboard instead of
                // copying cell text.
                DetailView.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute));
            }

            //Setup event handlers for thumbnail.
            if (ThumbnailView != null)
            {
                ThumbnailView.SelectionChanged += new SelectionChangedEventHandler(OnSelectionChanged);
                ThumbnailView.PreviewKeyDown += View_KeyDown;
                ThumbnailView.MouseLeftButtonUp += new MouseButtonEventHandler(OnMouseLeftButtonUp);
                ThumbnailView.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(OnPreviewMouseLeftButtonDown);
                ThumbnailView.PreviewMouseRightButtonDown += new MouseButtonEventHandler(OnPreviewMouseRightButtonDown);
                ThumbnailView.PreviewGotKeyboardFocus += new KeyboardFocusChangedEventHandler(ThumbnailView_PreviewGotKeyboardFocus);
                ThumbnailView.PreviewLostKeyboardFocus += new KeyboardFocusChangedEventHandler(ThumbnailView_PreviewLostKeyboardFocus);

                // The thumbnail behaviour starts with both the left and right insertion effects.
                // StartDrag narrows this to the left item, and FinishDrag restores both.
                RVWrapPanelListBoxBehaviour behaviour = new RVWrapPanelListBoxBehaviour();
                behaviour.DragOverEffect = DragOverEffects.SourceLeftListItem | DragOverEffects.SourceRightListItem;
                ((ListBoxBehaviour)behaviour).IsDragAllowed = () => this.IsDragAllowed();
                behaviour.OnDragOverSetEffects = (o) => { return this.OnDragOverSetEffects(o); };
                // These delegates let the behaviour mark a hovered RVSlideItem and ask whether the
                // current drag began in this control.
                behaviour.ItemHighlighter = (li, s) => this.ItemHighlighter(li, s);
                behaviour.IsDraggingOn = () => this.Behaviour_IsDraggingOn();

                // specify behaviour
                DragDropManager.SetDragSourceBehaviour(ThumbnailView, behaviour);

                // specify drop target
                DragDropManager.SetDropTargetBehavior(ThumbnailView, behaviour);

                DragDropManager.SetDragSourceAdvisor(ThumbnailView, this);
                DragDropManager.SetDropTargetAdvisor(ThumbnailView, this);
                // When a drag leaves the thumbnail area, ThumbnailView_DragLeave clears the
                // thumbnail selection.
                ThumbnailView.DragLeave += new DragEventHandler(ThumbnailView_DragLeave);
            }
        }

        void ThumbnailView_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        void ThumbnailView_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        /// <summary>
        /// Sets the drag-over effect on the active view's behaviour according to the dragged data
        /// formats, and always returns true. In Thumbnail mode, media or file drops use
        /// MatchDropTargetList and a slide list uses SourceLeftListItem; other formats leave the
        /// effect unchanged. In Detail mode, media and files use SourceRightListItem and everything
        /// else uses None.
        /// </summary>
        private bool OnDragOverSetEffects(DragEventArgs e)
        {
            if (PreviewMode == PreviewMode.Thumbnail)
            {
                var behaviour = DragDropManager.GetDragSourceBehaviour(ThumbnailView) as RVWrapPanelListBoxBehaviour;
                if (e.Data.GetDataPresent("ProPresenter.UI.Tools.MediaData") || e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                {
                    behaviour.DragOverEffect = DragOverEffects.MatchDropTargetList;
                }
                else if (e.Data.GetDataPresent("System.Collections.IList"))
                {
                    behaviour.DragOverEffect = DragOverEffects.SourceLeftListItem;
                }
            }
            else if (PreviewMode == PreviewMode.Detail)
            {
                var behaviour = DragDropManager.GetDragSourceBehaviour(DetailView) as DataGridBehaviour;

                if (e.Data.GetDataPresent("ProPresenter.UI.Tools.MediaData") || e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                {
                    behaviour.DragOverEffect = DragOverEffects.SourceRightListItem;
                }
                else
                {
                    behaviour.DragOverEffect = DragOverEffects.None;
                }
            }

            return true;
        }

        /// <summary>
        /// The thumbnail behaviour calls this while dragging over an item; it expects an
        /// RVSlideItem and sets that item's IsHighlighted flag.
        /// </summary>
        private void ItemHighlighter(ListBoxItem itemtoHightlight, bool highlight)
        {
            var item = (itemtoHightlight as RVSlideItem);
            item.IsHighlighted = highlight;
        }

        /// <summary>
        /// Computes the preview column width with RVPreviewWidthConverter from the presentation's
        /// height and width and the new row height, then adds 4 to the result. It treats column
        /// index 1 as the preview column and does nothing until LayoutVM and its active
        /// presentation exist.
        /// </summary>
        void DetailView_RowHeightPropertyChanged(object sender, EventArgs e)
        {
            if (LayoutVM != null && LayoutVM.ActivePresentation != null)
            {
                var convertor = new RVPreviewWidthConverter();
                var parameters = new object[] { LayoutVM.ActivePresentation.Height, LayoutVM.ActivePresentation.Width, DetailView.RowHeight };
                object result = convertor.Convert(parameters, typeof(double), null, null);

                DetailView.Columns[1].Width = ((double)result + 4.0);
            }
        }

        /// <summary>
        /// Marked handled so the delete command does not route any further after DeleteItem runs.
        /// </summary>
        private void DeleteSlideCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            DeleteItem();
            e.Handled = true;
        }

        /// <summary>
        /// Enabled only for an editable active presentation with at least one slide. It ignores the
        /// selection, so with no slides selected the command runs and DeleteItem does nothing.
        /// </summary>
        private void DeleteSlideCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (LayoutVM != null && LayoutVM.ActivePresentation != null && LayoutVM.ActivePresentation.IsEditable && LayoutVM.ActivePresentation.Slides.Count > 0)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Removes the selected slides from the presentation behind the DataContext, asking first
        /// when the layout is locked. It then selects the slide just before the lowest-numbered
        /// deleted one.
        /// </summary>
        private void DeleteItem()
        {
            if (LayoutVM != null && LayoutVM.ActivePresentation != null && LayoutVM.ActivePresentation.IsEditable && LayoutVM.ActivePresentation.Slides != null && LayoutVM.SelectedSlides != null && LayoutVM.SelectedSlides.Count > 0)
            {
                bool deleteRequired = true;
                if (LayoutVM.IsLocked)
                {
                    // Only a locked layout shows this question; answering No cancels the deletion.
                    if (MessageBox.Show("Are you sure you want to delete the selected slides?\n\nHold down the Control key to delete without conformation.", "ProPresenter", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        deleteRequired = false;
                    }
                }
                if (deleteRequired)
                {
                    // Copy of the selection, taken before sorting and removal, so the removal
                    // works on its own list whatever later happens to SelectedSlides.
                    var nonSelectedSlides = new List<RVDisplaySlide>(LayoutVM.SelectedSlides);

                    // Sorts the selection ascending by SlideNumber so its first entry has the
                    // lowest number. Deleting slides numbered 6 and 4 gives slideIndex 3, and
                    // after removal Slides[2] becomes the selected slide. When the lowest number
                    // is 1, slideIndex is 0 and the selection is left alone.
                    LayoutVM.SelectedSlides.Sort(SortDisplaySlideBySlideNumber);

                    int slideIndex = -1;
                    if (nonSelectedSlides.Count > 0)
                    {
                        slideIndex = LayoutVM.SelectedSlides[0].SlideNumber - 1;
                    }

                    IRVPlaylistItem currentPlaylistItem = this.DataContext as IRVPlaylistItem;
                    // Slides are removed only when the DataContext is a presentation playlist
                    // item; for other items they stay in place.
                    if (currentPlaylistItem is RVPresentationPlaylistItem)
                    {
                        RVPresentationPlaylistItem item = (RVPresentationPlaylistItem)currentPlaylistItem;
                        IRVPresentation pres = item.PresentationDocumentItem;
                        pres.RemoveSlides(nonSelectedSlides);
                    }

                    // slideIndex must lie between 1 and the remaining slide count, so
                    // Slides[slideIndex - 1] stays in range.
                    if (LayoutVM.ActivePresentation.Slides.Count > 0 && slideIndex > 0 && slideIndex <= LayoutVM.ActivePresentation.Slides.Count)
                    {
                        LayoutVM.SelectedSlide = (RVDisplaySlide)LayoutVM.ActivePresentation.Slides[slideIndex - 1];
                    }
                }
            }
        }

        /// <summary>
        /// Clones each selected slide into a fresh clipboard list through serialization, keeping
        /// SelectedSlides order. It then removes the originals from the presentation behind the
        /// DataContext.
        /// </summary>
        private void Cut_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (LayoutVM != null)
            {
                var slidesWereRemoved = new List<RVDisplaySlide>();
                LayoutVM.SlidesClipboard = new List<RVDisplaySlide>();

                foreach (var slide in LayoutVM.SelectedSlides)
                {
                    slidesWereRemoved.Add(slide);
                    var clonedSlide = RVSerializer<RVDisplaySlide>.CloneProObject(slide);
                    LayoutVM.SlidesClipboard.Add(clonedSlide);
                }

                IRVPlaylistItem currentPlaylistItem = this.DataContext as IRVPlaylistItem;
                if (currentPlaylistItem is RVPresentationPlaylistItem)
                {
                    RVPresentationPlaylistItem item = (RVPresentationPlaylistItem)currentPlaylistItem;
                    RVPresentation pres = item.PresentationDocumentItem as RVPresentation;
                    if (pres != null)
                    {
                        pres.RemoveSlides(slidesWereRemoved);
                    }
                }
            }
        }

        /// <summary>
        /// Always marked handled. CanExecute becomes true only with a view model and a non-empty
        /// selection; otherwise it keeps its default of false.
        /// </summary>
        private void Cut_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            if (LayoutVM != null && LayoutVM.SelectedSlides.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Fills the clipboard with clones of the selected slides in LastSlideIndex order, using a
        /// SortedDictionary keyed on that index. Slides selected with indexes 5, 2 and 7 reach the
        /// clipboard as 2, 5, 7. SortedDictionary.Add throws if two selected slides share a
        /// LastSlideIndex.
        /// </summary>
        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (LayoutVM != null)
            {
                LayoutVM.SlidesClipboard = new List<RVDisplaySlide>();

                SortedDictionary<int, RVDisplaySlide> selectedSlides = new SortedDictionary<int, RVDisplaySlide>();

                foreach (var slide in LayoutVM.SelectedSlides)
                {
                    selectedSlides.Add(slide.LastSlideIndex, slide);
                }

                foreach (var value in selectedSlides.Values)
                {
                    var clonedSlide = value.Clone() as RVDisplaySlide;
                    LayoutVM.SlidesClipboard.Add(clonedSlide);
                }
            }
        }

        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            if (LayoutVM != null && LayoutVM.SelectedSlides != null && LayoutVM.SelectedSlides.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Clones every clipboard slide again, so the clipboard can be pasted many times and each
        /// paste gets distinct slides. Each clone gets a new Guid, loses its hot key and runs
        /// PostLoadProcessing before insertion. The target is the presentation behind the sender's
        /// DataContext, not this control's.
        /// </summary>
        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (LayoutVM != null && LayoutVM.SlidesClipboard != null && LayoutVM.SlidesClipboard.Count > 0)
            {
                RVPresentationPlaylistItem item = (sender as FrameworkElement).DataContext as RVPresentationPlaylistItem;

                if (item != null && item.PresentationDocumentItem != null)
                {
                    IRVPresentation pres = item.PresentationDocumentItem;

                    List<IRVDisplaySlide> clonedSlides = new List<IRVDisplaySlide>();

                    foreach (var slide in LayoutVM.SlidesClipboard)
                    {
                        var clonedSlide = slide.Clone() as RVDisplaySlide;

                        if (clonedSlide != null)
                        {
                            clonedSlide.ID = Guid.NewGuid();
                            clonedSlide.HotKey = null;
                            clonedSlide.PostLoadProcessing();

                            clonedSlides.Add(clonedSlide);
                        }

                    }

                    // With a selection, the clones are inserted relative to the last entry of
                    // SelectedSlides; with a null or empty selection list they are appended.
                    if (LayoutVM.SelectedSlides ==  null)
                    {
                        pres.AddSlidesRanges(clonedSlides);
                    }
                    else if (LayoutVM.SelectedSlides.Count() > 0)
                    {
                        pres.InsertRange(LayoutVM.SelectedSlides[LayoutVM.SelectedSlides.Count - 1], clonedSlides);
                    }
                    else
                    {
                        pres.AddSlidesRanges(clonedSlides);
                    }
                }
            }
        }

        /// <summary>
        /// Enabled whenever the clipboard holds at least one slide, whatever the selection.
        /// </summary>
        private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.Handled = true;
            if (LayoutVM != null && LayoutVM.SlidesClipboard != null && LayoutVM.SlidesClipboard.Count > 0)
            {
                e.CanExecute = true;
            }
        }


        /// <summary>
        /// Removes the media cue passed as the command parameter from the slide the right-click
        /// handler last recorded; nothing happens if no slide has been recorded.
        /// </summary>
        private void RemoveCueCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var mediaCue = e.Parameter as RVMediaCue;
            if (mediaCue != null && _currentSlide != null)
            {
                _currentSlide.Cues.Remove(mediaCue);
            }
        }

        /// <summary>
        /// Applies the template parameter to each selected slide inside one nested undo record, so
        /// the start and stop calls must stay paired around the loop. A parameter that is not an
        /// RVTemplate reaches ApplyTemplate as null.
        /// </summary>
        private void ApplySlideTemplateCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVTemplate template = e.Parameter as RVTemplate;

            if (LayoutVM != null && LayoutVM.SelectedSlides != null && LayoutVM.SelectedSlides.Count > 0)
            {
                RVUndoRedoManager.StartNestedActionRecord("ApplyTemplate");
                foreach (RVDisplaySlide slide in LayoutVM.SelectedSlides)
                {
                    slide.ApplyTemplate(template);
                }
                RVUndoRedoManager.StopNestedActionRecord("ApplyTemplate");
            }
        }

        /// <summary>
        /// Gives each selected slide its own serialized copy of the label, so no two slides share
        /// one label instance. A null parameter clears the labels, and null entries in the
        /// selection are skipped.
        /// </summary>
        private void SetSlideLabelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVColoredLabel label = e.Parameter as RVColoredLabel;

            RVUndoRedoManager.StartNestedActionRecord("Label");
            foreach (IRVDisplaySlide slide in LayoutVM.SelectedSlides)
            {
                if (slide == null) continue;

                slide.Label = label == null ? null : RVSerializer<RVColoredLabel>.CloneProObject(label);
            }
            RVUndoRedoManager.StopNestedActionRecord("Label");
        }

        /// <summary>
        /// Replaces the colour of each selected slide's label and keeps its text, or creates a
        /// label with empty text when a slide has none. A parameter that is not an RVNamedColor
        /// applies Transparent. All changes sit inside one nested undo record.
        /// </summary>
        private void ChangeSlideColorCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (LayoutVM != null && LayoutVM.SelectedSlides != null && LayoutVM.SelectedSlides.Count > 0)
            {
                string labelText = string.Empty;

                if (_currentSlide != null && _currentSlide.Label != null)
                {
                    labelText = _currentSlide.Label.LabelColor.ToString();
                }

                RVNamedColor slideColor = e.Parameter as RVNamedColor;

                if (LayoutVM != null && LayoutVM.SelectedSlides != null && LayoutVM.SelectedSlides.Count > 0)
                {
                    Color clrToApply = Colors.Transparent;

                    if (slideColor != null)
                    {
                        clrToApply = slideColor.Color;
                    }

                    RVUndoRedoManager.StartNestedActionRecord("Apply Color");
                    foreach (var selectedSlide in LayoutVM.SelectedSlides)
                    {
                        if (selectedSlide.Label == null)
                        {
                            selectedSlide.Label = new RVColoredLabel(String.Empty, clrToApply);
                        }
                        else
                        {
                            selectedSlide.Label = new RVColoredLabel(selectedSlide.Label.Label, clrToApply);
                        }
                    }
                    RVUndoRedoManager.StopNestedActionRecord("Apply Color");
                }
            }
        }
        
        /// <summary>
        /// Opens the new-label dialog for the current selection; without a selection it does
        /// nothing.
        /// </summary>
        private void SetNewSlideLabelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if(LayoutVM != null && LayoutVM.SelectedSlides != null && LayoutVM.SelectedSlides.Count > 0)                
            {
                RVNewSlideLabel.ShowDialog(LayoutVM.SelectedSlides);
            }
        }

        /// <summary>
        /// Comparison for List.Sort that orders ascending by SlideNumber. It returns -1 when the
        /// first number is smaller and 1 otherwise, including when the numbers are equal.
        /// </summary>
        static int SortDisplaySlideBySlideNumber(RVDisplaySlide displaySlide1, RVDisplaySlide displaySlide2)
        {
            int retVal = 1;

            if (displaySlide1.SlideNumber < displaySlide2.SlideNumber)
            {
                retVal = -1;
            }

            return retVal;
        }
        /// <summary>
        /// A drag leaving the thumbnail view clears that view's selection.
        /// </summary>
        void ThumbnailView_DragLeave(object sender, DragEventArgs e)
        {
            ThumbnailView.UnselectAll();
        }
       
        /// <summary>
        /// If the clicked slide is not yet selected, clears the selection in every playlist item of
        /// the active playlist, focuses the slide and records it as the current slide. It also
        /// stores the slide's top-centre screen point as QuickEditLocation for the menu. A click on
        /// an already selected slide keeps both the selection and the recorded slide. The event is
        /// marked handled whenever a slide was hit, so the view's own right-click selection does
        /// not run.
        /// </summary>
        private void OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            //Set input focus to slide collection.
            this.Focus();

            IRVPlaylistItem item = this.DataContext as IRVPlaylistItem;
            System.Windows.DependencyObject source = e.OriginalSource as DependencyObject;

            FrameworkElement clickedItem = FindSlideItem(source);
            
            if (clickedItem != null)
            {
                var data = clickedItem.DataContext;
                bool isSelected = (bool)clickedItem.GetValue(Selector.IsSelectedProperty);
                if (!isSelected)
                {
                    UnSelectAll(this.PreviewMode);

                    (sender as FrameworkElement).Focus();

                    // Calculate the point to display the menu and store it in the LayoutVM
                    Point menuPoint = new Point();
                    if (source != null)
                    {
                        var slideItem = FindSlideItem(source);
                        if (slideItem != null)
                        {
                            slideItem.Focus();
                            // PointToScreen of (ActualWidth / 2, 0): for an item 120 pixels wide
                            // this is the screen position of its local point (60, 0), the middle
                            // of its top edge.
                            menuPoint = slideItem.PointToScreen(new Point(slideItem.ActualWidth / 2, 0));

                            if (slideItem != null)
                            {
                                _currentSlide = (slideItem.DataContext as RVDisplaySlide);
                            }
                        }
                        // Uses the backing field, so the point is stored only once LayoutVM has
                        // been resolved.
                        if (this._LayoutVM != null)
                        {
                            _LayoutVM.QuickEditLocation = menuPoint;
                        }
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// In slide-grid mode, a left click replaces the view's own selection logic. When unlocked,
        /// a click toggles the clicked slide's selection; when locked, it clears the selection in
        /// every playlist item. Clicks with Shift alone, and clicks outside any slide, fall through
        /// unhandled to the view.
        /// </summary>
        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            #region Validation

            RVPresentationPlaylistItem presItem = null;
            IRVPlaylistItem playlistItem = this.DataContext as IRVPlaylistItem;


            if (playlistItem != null)
            {
                presItem = playlistItem as RVPresentationPlaylistItem;
            }
            // For a presentation item without a layout view model or active presentation, the
            // click is left to the view.
            if (presItem != null)
            {
                if (LayoutVM == null || LayoutVM.ActivePresentation == null)
                {
                    return;
                }
            }

            #endregion Validation



            // Modifiers is compared for equality, so only Shift on its own skips this branch;
            // Shift with Control still goes through the custom handling.
            if (Keyboard.Modifiers != ModifierKeys.Shift && LayoutVM.Mode == ViewMode.SlideGrid)
            {

                //Get the perspective item that was clicked on.
                var source = e.OriginalSource as DependencyObject;
                FrameworkElement slideItem = FindSlideItem(source);
                if (slideItem != null)
                {
                    if (!LayoutVM.IsLocked) 
                    {
                        if (PreviewMode == PreviewMode.Thumbnail)
                        {
                            RVSlideItem redHot = slideItem as RVSlideItem;

                            // Visits every playlist item of the active playlist through the
                            // enclosing ListBox's container generator. It clears IsMouseOnMe on
                            // every slide item that does not share the clicked item's visual
                            // parent, then sets it on the clicked item, so the marker moves across
                            // presentations.
                            foreach (var playlistLayoutItem in LayoutVM.ActivePlaylist.PlaylistItems)
                            {
                                var parent = RVHelper.FindVisualParent<System.Windows.Controls.ListBox>(this);
                                var item = parent.ItemContainerGenerator.ContainerFromItem(playlistLayoutItem); // ListBoxItems graphic containers
                                RVSlideControl rvcontrol = RVHelper.FindVisualChild<RVSlideControl>(item, typeof(RVSlideControl)); //the control which hosts the listBoxItems
                                foreach (object litem in rvcontrol.Items)
                                {
                                    RVSlideItem presItemKid = rvcontrol.ItemContainerGenerator.ContainerFromItem(litem) as RVSlideItem;
                                    if (VisualTreeHelper.GetParent(presItemKid) != VisualTreeHelper.GetParent(redHot))
                                    {
                                        presItemKid.IsMouseOnMe = false;
                                    }
                                }
                            }
                            redHot.IsMouseOnMe = true;
                        }

                        // Toggles IsSelected by hand and reports the change to OnSelectionChanged
                        // as a one-item added or removed list. OnSelectionChanged updates
                        // LayoutVM.SelectedSlides only when sender is an RVSlideControl or
                        // RVDataGrid.
                        RVDisplaySlide rvme = (slideItem.DataContext as RVDisplaySlide);
                        bool isSelected = (bool)slideItem.GetValue(Selector.IsSelectedProperty);
                        isSelected = !isSelected;
                        slideItem.SetValue(Selector.IsSelectedProperty, isSelected);

                        List<RVDisplaySlide> unSelectedItems = new List<RVDisplaySlide>();
                        List<RVDisplaySlide> selectedItems = new List<RVDisplaySlide>();

                        if (isSelected)
                        {
                            selectedItems.Add(rvme);
                        }
                        else
                        {
                            unSelectedItems.Add(rvme);
                        }

                        this.OnSelectionChanged(sender, new SelectionChangedEventArgs(e.RoutedEvent, unSelectedItems, selectedItems));
                    }
                    else if (PreviewMode == PreviewMode.Detail)
                    {
                        // With a locked layout in Detail mode, clears the grid selection of every
                        // playlist item.
                        foreach (var playlistLayoutItem in LayoutVM.ActivePlaylist.PlaylistItems)
                        {
                            var parent = RVHelper.FindVisualParent<System.Windows.Controls.ListBox>(this);
                            var item = parent.ItemContainerGenerator.ContainerFromItem(playlistLayoutItem);
                            RVDataGrid detailGrid = RVHelper.FindVisualChild<RVDataGrid>(item, typeof(RVDataGrid));
                            detailGrid.UnselectAll();
                        }
                    }
                    else if (PreviewMode == PreviewMode.Thumbnail)
                    {
                        // With a locked layout in Thumbnail mode, deselects every slide item in
                        // every playlist item.
                        foreach (var playlistLayoutItem in LayoutVM.ActivePlaylist.PlaylistItems)
                        {
                            var parent = RVHelper.FindVisualParent<System.Windows.Controls.ListBox>(this);
                            var item = parent.ItemContainerGenerator.ContainerFromItem(playlistLayoutItem);
                            RVSlideControl rvcontrol = RVHelper.FindVisualChild<RVSlideControl>(item, typeof(RVSlideControl));
                            foreach (var litem in rvcontrol.Items)
                            {
                                RVSlideItem presItemKid = rvcontrol.ItemContainerGenerator.ContainerFromItem(litem) as RVSlideItem;
                                presItemKid.SetValue(Selector.IsSelectedProperty, false);
                            }
                        }
                    }
                }
                else { return; }

                // Marking the event handled stops the view from applying its own selection after
                // the manual changes above. Focus then moves to the visible view so key commands
                // reach this control.
                e.Handled = true;
                
                //Set input focus to slide collection.
                if (PreviewMode == ProPresenter.UI.Common.PreviewMode.Thumbnail)
                {
                    this.ThumbnailView.Focus();
                }
                else if (PreviewMode == ProPresenter.UI.Common.PreviewMode.Detail)
                {
                    this.DetailView.Focus();
                }

                
                // In Detail mode with both the layout locked and Locked set, clearing Handled
                // hands the click back to the grid, so the grid's own selection runs after the
                // clearing above.
                if (PreviewMode == ProPresenter.UI.Common.PreviewMode.Detail)
                {
                    if (LayoutVM.IsLocked && Locked)
                    {
                        DetailView.Focus();
                        e.Handled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the selection in this control's two views only; both template parts must exist.
        /// </summary>
        public void UnselectAll()
        {
            this.DetailView.UnselectAll();
            this.ThumbnailView.UnselectAll();
        }

        /// <summary>
        /// Clears the selection in every playlist item of the active playlist, reaching each item's
        /// grid or slide control through the enclosing ListBox's item containers. The local
        /// DetailView variable hides the property.
        /// </summary>
        public void UnSelectAll(PreviewMode objPreviewMode)
        { 
            if (objPreviewMode == ProPresenter.UI.Common.PreviewMode.Detail)
            {
                foreach (var playlistLayoutItem in LayoutVM.ActivePlaylist.PlaylistItems)
                {
                    var parent = RVHelper.FindVisualParent<System.Windows.Controls.ListBox>(this);
                    var item = parent.ItemContainerGenerator.ContainerFromItem(playlistLayoutItem);
                    RVDataGrid DetailView = RVHelper.FindVisualChild<RVDataGrid>(item, typeof(RVDataGrid));
                    DetailView.UnselectAll();
                }
            }
            else if (objPreviewMode == ProPresenter.UI.Common.PreviewMode.Thumbnail)
            {
                foreach (var playlistLayoutItem in LayoutVM.ActivePlaylist.PlaylistItems)
                {
                    var parent = RVHelper.FindVisualParent<System.Windows.Controls.ListBox>(this);
                    var item = parent.ItemContainerGenerator.ContainerFromItem(playlistLayoutItem);
                    RVSlideControl rvcontrol = RVHelper.FindVisualChild<RVSlideControl>(item, typeof(RVSlideControl));
                    foreach (var litem in rvcontrol.Items)
                    {
                        RVSlideItem presItemKid = rvcontrol.ItemContainerGenerator.ContainerFromItem(litem) as RVSlideItem;
                        presItemKid.SetValue(Selector.IsSelectedProperty, false);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the slide container around a hit element: the DataGridRow in Detail mode or the
        /// RVSlideItem in Thumbnail mode. Returns null when the hit is outside a slide.
        /// </summary>
        private FrameworkElement FindSlideItem(DependencyObject source)
        {
            FrameworkElement slideItem = null;

            if (PreviewMode == ProPresenter.UI.Common.PreviewMode.Detail)
            {
                slideItem = RVHelper.FindVisualParent(source, typeof(System.Windows.Controls.DataGridRow)) as System.Windows.Controls.DataGridRow;
            }
            else if (PreviewMode == ProPresenter.UI.Common.PreviewMode.Thumbnail)
            {
                slideItem = RVHelper.FindVisualParent(source, typeof(RVSlideItem)) as RVSlideItem;
            }
            return slideItem;
        }

        /// <summary>
        /// On release over a slide in slide-grid mode, first records a timeline cue. If the last
        /// cue already belongs to this slide, it records the next highlighted word instead. It then
        /// activates the slide and marks this playlist item as current.
        /// </summary>
        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (LayoutVM != null)
            {
                if (LayoutVM.Mode == ViewMode.SlideGrid)
                {
                    var source = e.OriginalSource as DependencyObject;
                    FrameworkElement slideItem = FindSlideItem(source);
                    if (slideItem != null)
                    {

                        var currentDisplaySlide = slideItem.DataContext as RVDisplaySlide;

                        bool retVal;

                        if (LayoutVM.ActivePresentation != null)
                        {
                            retVal = AddSlideToTimeline(currentDisplaySlide);
                            if (!retVal)
                            {
                                AddHighlightedWordToTimeline(currentDisplaySlide);
                            }
                        }

                        //Activate slide if event was not derived from selector item.
                        bool proceed = false;

                        IRVPlaylistItem item = this.DataContext as IRVPlaylistItem;
                        // Plan-song items activate only while the layout is locked; every other
                        // item type activates whether locked or not.
                        if (item != null)
                        {
                            //Slides from itinerary slides are always clickable.
                            if (item.ItemType != RVPlaylistItemType.PlanSong)
                            {
                                proceed = true;
                            }
                            else if (item.ItemType == RVPlaylistItemType.PlanSong && LayoutVM.IsLocked)
                            {
                                proceed = true;
                            }
                        }

                        //Press control to avoid activating slide.
                        if (proceed && (Keyboard.Modifiers != ModifierKeys.Control))
                        {
                            // Reached only when Control alone is not held; with Control, the
                            // timeline is still recorded above but activation is skipped.
                            LayoutVM.ActiveSlide = currentDisplaySlide;

                            //Set this as the current playlist item.
                            this.SetCurrentItem();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a timeline cue for the slide at the current timeline position when the
        /// presentation's timeline is recording and Running, unless the last added cue already
        /// belongs to this slide. It resets the highlight counters to text 0 and word -1, so the
        /// next AddHighlightedWordToTimeline targets word 0 of text element 0. Returns true only
        /// when a cue was added.
        /// </summary>
        private bool AddSlideToTimeline(RVDisplaySlide currentDisplaySlide)
        {
            bool retVal = false;

            if (LayoutVM != null && currentDisplaySlide != null && currentDisplaySlide.Presentation != null)
            {
                if (LayoutVM.LastAddedCueInTimeline == null || LayoutVM.LastAddedCueInTimeline.Slide != currentDisplaySlide)
                {
                    IRVTimeline timeline = currentDisplaySlide.Presentation.TimeLine;

                    // Cues are recorded only while the timeline is recording and its state is
                    // Running.
                    if (timeline.IsRecording && timeline.State == RVState.Running)
                    {
                        RVTimelineCue slideCue = new RVTimelineCue(currentDisplaySlide);
                        timeline.AddCue(slideCue);
                        slideCue.ActualOffset = LayoutVM.CurrentTimelinePos;
                        LayoutVM.LastAddedCueInTimeline = slideCue;

                        LayoutVM.LastHighlightedTextNumber = 0;
                        LayoutVM.LastHighlightedWordNumber = -1;

                        retVal = true;
                    }
                }
            }
            return retVal;
        }


        /// <summary>
        /// Appends a highlight cue for the next word of the slide that holds the last timeline cue,
        /// moving word by word and going on to the next text element when the current one runs out.
        /// With LastHighlightedTextNumber 0 and LastHighlightedWordNumber 2 on a three-word text,
        /// textNumber 3 is past the last index 2, so word 0 of text element 1 is used. Returns
        /// false when there is no further text element.
        /// </summary>
        private bool AddHighlightedWordToTimeline(RVDisplaySlide currentDisplaySlide)
        {
            bool retVal = false;

            if (LayoutVM != null && currentDisplaySlide != null && LayoutVM.LastAddedCueInTimeline != null && LayoutVM.LastAddedCueInTimeline.Slide == currentDisplaySlide)
            {
                int textElementNumber = LayoutVM.LastHighlightedTextNumber;
                int textNumber = LayoutVM.LastHighlightedWordNumber + 1;

                RVText highlightedTextElement = currentDisplaySlide.GetTextAt(textElementNumber);

                if (highlightedTextElement != null)
                {
                    string[] words = highlightedTextElement.TextWords;

                    if (words.Length - 1 < textNumber)
                    {
                        highlightedTextElement = currentDisplaySlide.GetTextAt(textElementNumber + 1);
                        textElementNumber += 1;
                        textNumber = 0;
                    }

                    if (highlightedTextElement != null)
                    {
                        RVTimelineHighlightCue highlightCue = new RVTimelineHighlightCue(currentDisplaySlide);

                        LayoutVM.LastAddedCueInTimeline.AddHighlightCue(highlightCue);

                        highlightCue.OriginalHighlightedTextElement = highlightedTextElement;
                        highlightCue.HighlightedWordID = textNumber;
                        highlightCue.ActualOffset = LayoutVM.CurrentTimelinePos;

                        LayoutVM.LastHighlightedTextNumber = textElementNumber;
                        LayoutVM.LastHighlightedWordNumber = textNumber;

                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Keeps LayoutVM.SelectedSlides in step with a view's selection: added slides are appended
        /// once and removed slides are dropped. Events from other senders are ignored. Every added
        /// or removed item must be an RVDisplaySlide because of the typed foreach.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Verify source is valid.
            if (sender is RVSlideControl || sender is RVDataGrid)
            {
                //Verify parameters.
                if (LayoutVM != null && LayoutVM.ActivePresentation != null)
                {
                    foreach (RVDisplaySlide slide in e.AddedItems)
                    {
                        if (!LayoutVM.SelectedSlides.Contains(slide))
                        {
                            LayoutVM.SelectedSlides.Add(slide);
                        }
                    }

                    foreach (RVDisplaySlide slide in e.RemovedItems)
                    {
                        if (LayoutVM.SelectedSlides.Contains(slide))
                        {
                            LayoutVM.SelectedSlides.Remove(slide);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Up and Down are swallowed so the views do not move their own selection. Space and Right
        /// advance the active slide, and Left steps back. Back and Delete call DeleteItem without
        /// marking the key handled.
        /// </summary>
        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up:
                case Key.Down:
                    {
                        e.Handled = true;
                        break;
                    }
                case Key.Back:
                case Key.Delete:
                    {
                        DeleteItem();
                        break;
                    }
                case Key.Space:
                case Key.Right:
                    {
                        MoveActiveSlideForward();

                        e.Handled = true;
                        break;
                    }
                case Key.Left:
                    {
                        MoveActiveSlideBackward();

                        e.Handled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Acts only in slide-grid mode with the layout locked, starting one past the active
        /// slide's position in SlideCollection. With no active slide, or one that is not in this
        /// collection, IndexOf gives -1, so the search starts at index 0.
        /// </summary>
        public void MoveActiveSlideForward()
        {
            if (LayoutVM.Mode == ViewMode.SlideGrid)
            {
                if (LayoutVM.IsLocked)
                {
                    int currentIndex = -1;

                    if (LayoutVM.ActiveSlide != null)
                    {
                        currentIndex = SlideCollection.IndexOf(LayoutVM.ActiveSlide);
                    }

                    currentIndex += 1;

                    ActivateSlide(currentIndex, true);

                    // In Detail mode the grid scrolls so the new active slide is visible.
                    if (PreviewMode == PreviewMode.Detail)
                    {
                        if(LayoutVM.ActiveSlide != null)
                            DetailView.ScrollIntoView(LayoutVM.ActiveSlide);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the enclosing RVPlaylistItem container and calls its SetCurrentItem; outside such
        /// a container nothing happens.
        /// </summary>
        private void SetCurrentItem()
        {
            RVPlaylistItem parent = RVHelper.FindVisualParent(this, typeof(RVPlaylistItem)) as RVPlaylistItem;
            if (parent != null)
            {
                parent.SetCurrentItem();
            }
        }
        
        /// <summary>
        /// Focuses the visible view, then searches from activeSlideIndex in the given direction for
        /// the first enabled slide. With five slides where index 3 is disabled, going forward from
        /// 3 activates index 4. If index 4 is also disabled, the search reaches 5, outside the
        /// range, and SwitchControl passes control to the next playlist item. A found slide becomes
        /// LayoutVM.ActiveSlide, gets a timeline cue or highlight, and this item becomes current.
        /// </summary>
        public void ActivateSlide(int activeSlideIndex, bool forward)
        {
            bool proceed = false;
            bool switchRequired = false;
            RVDisplaySlide activeSlide = null;

            if (PreviewMode == PreviewMode.Detail)
            {
                if (this.DetailView != null)
                {
                    this.DetailView.Focus();
                }
            }
            else if (PreviewMode == PreviewMode.Thumbnail)
            {
                if (this.ThumbnailView != null)
                {
                    this.ThumbnailView.Focus();
                }
            }

            // Each pass reads the slide at the current index. The loop stops either on an enabled
            // slide or when stepping leaves the range 0 to Count - 1.
            while (!proceed)
            {
                activeSlide = GetSlideAt(activeSlideIndex);

                if (activeSlide != null && activeSlide.Enabled)
                {
                    proceed = true;
                }

                if (!proceed)
                {
                    //Increment or decrement index.
                    if (forward)
                    {
                        activeSlideIndex += 1;
                    }
                    else
                    {
                        activeSlideIndex -= 1;
                    }

                    //Verify index is within valid range.
                    if (activeSlideIndex < 0 || activeSlideIndex >= SlideCollection.Count)
                    {
                        activeSlide = null;
                        switchRequired = true;

                        break;
                    }
                }
            }

            if (switchRequired)
            {
                SwitchControl(forward);
            }

            if (activeSlide != null && LayoutVM != null)
            {
                LayoutVM.ActiveSlide = activeSlide;

                bool retVal = AddSlideToTimeline(activeSlide);
                if (!retVal)
                {
                    AddHighlightedWordToTimeline(activeSlide);
                }

                //Set this as the current playlist item.
                this.SetCurrentItem();
            }
        }

        /// <summary>
        /// Returns the slide at a position in SlideCollection. It returns null for an out-of-range
        /// index or an entry that is not an RVDisplaySlide, and ActivateSlide then steps past it.
        /// </summary>
        private RVDisplaySlide GetSlideAt(int index)
        {
            RVDisplaySlide retVal = null;

            if (index >= 0 && index < SlideCollection.Count)
            {
                retVal = SlideCollection[index] as RVDisplaySlide;
            }

            return retVal;
        }

        /// <summary>
        /// Walks up the visual tree until it finds an RVPresentationControl ancestor.
        /// </summary>
        private RVPresentationControl FindParentControl()
        {
            RVPresentationControl parentControl = null;
            DependencyObject parent = this;
            while (parentControl == null)
            {
                parent = VisualTreeHelper.GetParent(parent);
                if (parent is RVPresentationControl)
                {
                    parentControl = parent as RVPresentationControl;
                }
            }
            return parentControl;
        }

        /// <summary>
        /// Mirror of MoveActiveSlideForward that steps back from the active slide's position. With
        /// no active slide the start is 0 - 1 = -1. ActivateSlide finds nothing there, steps to -2
        /// and hands off to the previous playlist item.
        /// </summary>
        public void MoveActiveSlideBackward()
        {
            if (LayoutVM.Mode == ViewMode.SlideGrid)
            {
                if (LayoutVM.IsLocked)
                {
                    int currentIndex = 0;

                    if (_LayoutVM.ActiveSlide != null)
                    {
                        currentIndex = SlideCollection.IndexOf(LayoutVM.ActiveSlide);
                    }

                    currentIndex -= 1;

                    ActivateSlide(currentIndex, false);
                    if (PreviewMode == PreviewMode.Detail)
                    {
                        if (LayoutVM.ActiveSlide != null)
                            DetailView.ScrollIntoView(LayoutVM.ActiveSlide);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the enclosing presentation control to move to the playlist item after or before the
        /// one bound to this control.
        /// </summary>
        private void SwitchControl(bool forward)
        {
            RVPresentationControl parentControl = FindParentControl();

            if (parentControl != null)
            {
                IRVPlaylistItem item = this.DataContext as IRVPlaylistItem;

                if (item != null)
                {
                    if (forward)
                    {
                        parentControl.MoveToNextControl(item);
                    }
                    else
                    {
                        parentControl.MoveToPreviousControl(item);
                    }
                }
            }
        }

        /// <summary>
        /// Responds to a PreviewMode change by swapping the visible view.
        /// </summary>
        public static void OnViewModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var control = d as RVSlideCollectionControl;
            if (control != null)
            {
                control.UpdateView();
            }
        }

        public static void OnLockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var control = d as RVSlideCollectionControl;
            if (control != null)
            {
                var playlistItem = control.DataContext as RVPresentationPlaylistItem;
                if (playlistItem != null)
                {
                    var presentation = playlistItem.PresentationDocumentItem;
                }
            }
        }

        /// <summary>
        /// Shows one view and collapses the other, copies the current selection into the view now
        /// shown, and focuses it; both template parts must exist.
        /// </summary>
        public void UpdateView()
        {
            if (PreviewMode == PreviewMode.Thumbnail)
            {
                ThumbnailView.Visibility = Visibility.Visible;
                DetailView.Visibility = Visibility.Collapsed;
                this.SetSelectionsinThumbnail();
                this.ThumbnailView.Focus();
            }
            else if (PreviewMode == PreviewMode.Detail)
            {
                ThumbnailView.Visibility = Visibility.Collapsed;
                DetailView.Visibility = Visibility.Visible;
                this.SetSelectionsinDetail();
                this.DetailView.Focus();
            }
        }
                        
        /// <summary>
        /// In Extended mode the grid's selection is rebuilt from LayoutVM.SelectedSlides. The list
        /// is copied first because clearing and adding to the grid's SelectedItems raise
        /// SelectionChanged, and OnSelectionChanged edits LayoutVM.SelectedSlides while the loop
        /// would be reading it. In any other mode only the thumbnail's single selected item is
        /// carried over.
        /// </summary>
        private void SetSelectionsinDetail()
        {
            if (this.ThumbnailView != null && this.DetailView != null && LayoutVM != null && LayoutVM.SelectedSlides != null)
            {
                if (DetailView.SelectionMode == DataGridSelectionMode.Extended)
                {
                    List<RVDisplaySlide> selectedSlides = new List<RVDisplaySlide>((LayoutVM.SelectedSlides));
                    DetailView.SelectedItems.Clear();
                    foreach (var slide in selectedSlides)
                    {
                        DetailView.SelectedItems.Add(slide);
                    }
                }
                else
                {
                    DetailView.SelectedItem = this.ThumbnailView.SelectedItem;
                }
            }
        }

        /// <summary>
        /// Same as SetSelectionsinDetail in the other direction: any selection mode except Single
        /// gets the full selection from a copy of LayoutVM.SelectedSlides.
        /// </summary>
        private void SetSelectionsinThumbnail()
        {
            if (this.ThumbnailView != null && this.DetailView != null && LayoutVM != null && LayoutVM.SelectedSlides != null)
            {
                if (ThumbnailView.SelectionMode != SelectionMode.Single)
                {
                    List<RVDisplaySlide> selectedSlides = new List<RVDisplaySlide>((LayoutVM.SelectedSlides));
                    ThumbnailView.SelectedItems.Clear();
                    foreach (var slide in selectedSlides)
                    {
                        ThumbnailView.SelectedItems.Add(slide);
                    }
                }
                else
                {
                    ThumbnailView.SelectedItem = this.DetailView.SelectedItem;
                }
            }
        }

        /// <summary>
        /// Captures the active view's drop position before a drop is processed: the left and right
        /// item indexes for thumbnails, or the drop position with top and bottom rows for the grid.
        /// InsertDroppedCues reads its target indexes only from this snapshot.
        /// </summary>
        private void PreFetchDragBehaviourInfo()
        {
            this._dragBehaviourInfo = new DragBehaviourInfo();

            RVWrapPanelListBoxBehaviour thumbnailBehaviour = null;
            DataGridBehaviour detailViewBehaviour = null;

            if (PreviewMode == PreviewMode.Thumbnail)
            {
                thumbnailBehaviour = DragDropManager.GetDragSourceBehaviour(ThumbnailView) as RVWrapPanelListBoxBehaviour;
                _dragBehaviourInfo.leftItemIndex = thumbnailBehaviour.LeftItemIndex;
                _dragBehaviourInfo.rightItemIndex = thumbnailBehaviour.RightItemIndex;
            }
            else if (PreviewMode == PreviewMode.Detail)
            {
                detailViewBehaviour = DragDropManager.GetDragSourceBehaviour(DetailView) as DataGridBehaviour;
                _dragBehaviourInfo.OnDropPosition = detailViewBehaviour.OnDropPosition;
                _dragBehaviourInfo.TopItem = detailViewBehaviour.TopItem;
                _dragBehaviourInfo.BottomItem = detailViewBehaviour.BottomItem;
            }
        }

        /// <summary>
        /// Handles a completed drop onto an editable presentation, choosing by the first data
        /// format that matches, in this order: media data, a selected-item collection, a slide
        /// list, a string, file paths, then a clip list. Nothing happens for a DataContext that is
        /// not a presentation item or for a read-only presentation.
        /// </summary>
        private void DropItems(object sender, DragEventArgs e)
        {
            IRVPlaylistItem item = this.DataContext as IRVPlaylistItem;

            if (e.Data != null && item != null)
            {
                RVPresentationPlaylistItem presentationPlaylistItem = item as RVPresentationPlaylistItem;
                if (presentationPlaylistItem != null && presentationPlaylistItem.PresentationDocumentItem != null)
                {
                    if (presentationPlaylistItem.PresentationDocumentItem.IsEditable)
                    {
                        PreFetchDragBehaviourInfo();

                        IList plItems = null;

                        // MediaData exposes its dropped items through Collection, which
                        // ProcessDroppedPlaylistItems walks as playlist items.
                        if (e.Data.GetDataPresent("ProPresenter.UI.Tools.MediaData"))
                        {
                            plItems = ((MediaData)e.Data.GetData("ProPresenter.UI.Tools.MediaData")).Collection;
                            ProcessDroppedPlaylistItems(plItems, e);
                        }
                        else if (e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection"))
                        {
                            plItems = e.Data.GetData("System.Windows.Controls.SelectedItemCollection") as IList;
                            ProcessDroppedPlaylistItems(plItems, e);
                        }
                        else if (e.Data.GetDataPresent("System.Collections.IList"))
                        {
                            var behaviour1 = DragDropManager.GetDragSourceBehaviour(ThumbnailView) as RVWrapPanelListBoxBehaviour;
                            var behaviour2 = DragDropManager.GetDragSourceBehaviour(DetailView) as DataGridBehaviour;
                            // A slide list is moved within the presentation when the drag started
                            // in this control or the behaviour has an anchor item under the
                            // pointer. Otherwise each slide is cloned and inserted relative to the
                            // last selected slide, or appended when nothing is selected.
                            if (this.IsDraggingOn)
                            {
                                MoveDisplaySlideItems(sender, e);
                            }
                            else if (PreviewMode == PreviewMode.Thumbnail && behaviour1.LeftItem != null)
                            {
                                MoveDisplaySlideItems(sender, e);
                            }
                            else if (PreviewMode == PreviewMode.Detail && behaviour2.TopItem != null)
                            {
                                MoveDisplaySlideItems(sender, e);
                            }
                            else
                            {
                                var idd = e.Data.GetData("System.Collections.IList") as IList;
                                var droppedSlides = idd.OfType<IRVDisplaySlide>();
                                if (droppedSlides != null)
                                {
                                    foreach (RVDisplaySlide slide in droppedSlides)
                                    {
                                        var originalSlide = slide.Clone() as IRVDisplaySlide;

                                        if (LayoutVM.SelectedSlides == null)
                                        {
                                            presentationPlaylistItem.PresentationDocumentItem.AddSlide(originalSlide);
                                        }
                                        else if (LayoutVM.SelectedSlides.Count() > 0)
                                        {
                                            presentationPlaylistItem.PresentationDocumentItem.InsertSlide(originalSlide, LayoutVM.SelectedSlides[LayoutVM.SelectedSlides.Count - 1]);
                                        }
                                        else
                                        {
                                            presentationPlaylistItem.PresentationDocumentItem.AddSlide(originalSlide);
                                        }
                                    }
                                }
                            }
                        }
                        else if (e.Data.GetDataPresent("System.String"))
                        {
                            // A non-empty string becomes a web slide appended to the presentation.
                            string url = e.Data.GetData("System.String") as string;
                            if (url != string.Empty)
                            {
                                RVWebSlide webSlide = new RVWebSlide(url);
                                presentationPlaylistItem.PresentationDocumentItem.AddSlide(webSlide);
                            }
                        }
                        else if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
                        {
                            string[] stringFormat = e.Data.GetData(System.Windows.DataFormats.FileDrop) as string[];
                            DropMediaCollection(stringFormat, e);
                        }
                        else if (e.Data.GetDataPresent(RVDataFormats.DVDClipsList))
                        {
                            // A clip list arrives as RVDispatchCue items; those that are RVCue go
                            // straight to InsertDroppedCues.
                            var dvdCues = e.Data.GetData(RVDataFormats.DVDClipsList) as List<RVDispatchCue>;
                            InsertDroppedCues(dvdCues.OfType<RVCue>(), e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expands dropped paths into media files. Folders are searched recursively with the
        /// pattern list. Single files are kept when their lower-cased extension is in that list and
        /// they are neither hidden nor named with a leading dot. The check appends ";" so the last
        /// entry matches too; photo.JPG becomes "*.jpg;", which is found in the image group. Any
        /// result goes to DropFiles.
        /// </summary>
        private void DropMediaCollection(string[] arrPath, DragEventArgs e)
        {
            if (arrPath != null && arrPath.Length > 0)
            {
                var pathColelction = new List<string>();

                string searchPattern = String.Format("{0}{1}{2}", @"*.wma;*.ra;*.ram;*.au;*.caf;*.aac;*.aif;*.aifc;*.aiff;*.iff;*.m4a;*.mid;*.midi;*.mp3;*.mpa;*.wav;*.m4p",
                                                    @";*.gif;*.jpg;*.jpe;*.png;*.bmp;*.dib;*.tif;*.wmf;*.ras;*.eps;*.pcx;*.pcd;*.tga",
                                                    @";*.avi;*.mpg;*.mpeg;*.mov;*.qt;*.wmv;*.wav;*.mp4;*.flv;*.vob;*.asf;*.m4v;*.dv;*.3gp;*.3g2;*.3gp2;*.m2v");

                foreach(string path in arrPath)
                {
                    if (System.IO.Directory.Exists(path))
                    {
                        pathColelction.AddRange(GetFiles(path, searchPattern));
                    }
                    else
                    {
                        string fileExtension = System.IO.Path.GetExtension(path);

                        if (!string.IsNullOrEmpty(fileExtension) && (searchPattern + ";").Contains("*" + fileExtension.ToLower() + ";"))
                        {
                            var fileInfo = new System.IO.FileInfo(path);
                            if ((fileInfo.Attributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden && !fileInfo.Name.StartsWith("."))
                            {
                                pathColelction.Add(path);
                            }
                        }
                    }
                }
                if (pathColelction.Count > 0)
                {
                    DropFiles(pathColelction, e);
                }
            }
        }

        /// <summary>
        /// Imports the files on an RVBackgroundWorker behind a progress pop-up. The WorkerData
        /// order matters: bgWorker_DoWork reads the file names at index 0, the active presentation
        /// at 1 and the drag arguments at 2.
        /// </summary>
        private void DropFiles(List<string> fileNames, DragEventArgs e)
        {
            bool proceed = false;

            if (fileNames != null && fileNames.Count > 0)
            {
                proceed = true;

                ProPresenter.BO.Common.RVBackgroundWorker bgWorker = new RVBackgroundWorker();
                bgWorker.WorkerReportsProgress = true;
                bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);

                bgWorker.WorkerData.Add(fileNames);
                bgWorker.WorkerData.Add(this.LayoutVM.ActivePresentation);
                bgWorker.WorkerData.Add(e);

                if (proceed)
                {
                    RVProgressPopUp.ShowProgress(bgWorker, string.Empty);
                }

                bgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker. Reading the drop target's DataContext and the pointer position goes
        /// through DispatchIfRequired, and so does the final InsertDroppedCues call. Each file
        /// becomes an RVMediaCue, foreground when dropped inside a slide and background otherwise.
        /// Progress is current * 100 / count in integer arithmetic, so three files report 33, 66
        /// and 100.
        /// </summary>
        void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker bgWorker = sender as RVBackgroundWorker;
            if (bgWorker != null)
            {
                List<string> fileNames = bgWorker.WorkerData[0] as List<string>;
                var presentation = bgWorker.WorkerData[1];
                DragEventArgs eventArgs = bgWorker.WorkerData[2] as DragEventArgs;

                string msg = string.Empty;

                int current = 1;
                int progressValue = 0;

                if (fileNames != null && fileNames.Count > 0)
                {
                    var droppedClips = new List<RVCue>();

                    RVDisplaySlide slide = null;
                    var source = eventArgs.OriginalSource as FrameworkElement;

                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        slide = source.DataContext as RVDisplaySlide;
                    });

                    Point positionOnItem = new Point();
                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        positionOnItem = eventArgs.GetPosition(source);
                    });
                    // A drop within 10 pixels of either edge counts as between slides, so the cues
                    // become background cues for new slides.
                    if (slide != null)
                    {
                        //Don't insert into the slide if we are on the edges of the control.
                        if ((positionOnItem.X <= 10 || positionOnItem.X >= source.ActualWidth - 10))
                        {
                            slide = null;
                        }
                    }

                    foreach (string path in fileNames)
                    {
                        msg = "Importing " + current.ToString() + " of " + fileNames.Count.ToString();
                        progressValue = Convert.ToInt32(current * 100 / fileNames.Count);
                        bgWorker.ReportProgress(progressValue, msg);

                        RVMediaCue mediaCue = new RVMediaCue(path);

                        //Use background type if there is no active slide.
                        if (slide == null)
                        {
                            mediaCue.PlaybackBehavior = RVMediaPlaylistItemType.Background;
                        }
                        else
                        {
                            mediaCue.PlaybackBehavior = RVMediaPlaylistItemType.Foreground;
                        }

                        droppedClips.Add(mediaCue);

                        current += 1;
                    }

                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        InsertDroppedCues(droppedClips.OfType<RVCue>(), eventArgs);
                    });
                }
            }
        }

        /// <summary>
        /// For each ';'-separated pattern, collects files below the folder and all its subfolders,
        /// skipping hidden files, dot-named files and duplicates. The duplicate check matters
        /// because a file can match more than one token; *.wav appears twice in the media pattern
        /// list. Returns null for a null or empty folder or pattern.
        /// </summary>
        private List<string> GetFiles(string selectedDir, string searchPattern)
        {
            List<string> retVal = null;

            //Verify variables.
            if (selectedDir != null && !selectedDir.Equals(string.Empty) && searchPattern != null && !searchPattern.Equals(string.Empty))
            {
                //Determine if we have multiple search criteria.
                string[] tokens = searchPattern.Split(';');

                retVal = new List<string>();

                foreach (string token in tokens)
                {
                    //Retrieve folders files.
                    string[] filePaths = System.IO.Directory.GetFiles(selectedDir, token, System.IO.SearchOption.AllDirectories);

                    //Add each file name to the result.
                    foreach (string filePath in filePaths)
                    {
                        var fileInfo = new System.IO.FileInfo(filePath);
                        if ((fileInfo.Attributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden && !fileInfo.Name.StartsWith(".") && !retVal.Contains(filePath))
                        {
                            retVal.Add(filePath);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Moves the dragged slides within the presentation behind the DataContext, after sorting
        /// them with SortedDisplaySlides. The anchor is the behaviour's left item in the thumbnail
        /// view or its top row in the grid, and a null anchor is passed to MoveRange unchanged.
        /// Only a sender that is one of the two views moves anything.
        /// </summary>
        private void MoveDisplaySlideItems(object sender, DragEventArgs e)
        {
            RVPresentation presItem = null;
            IRVPlaylistItem item = this.DataContext as IRVPlaylistItem;

            RVPresentationPlaylistItem presentationPlaylistItem = item as RVPresentationPlaylistItem;
            if (presentationPlaylistItem != null)
            {
                presItem = presentationPlaylistItem.PresentationDocumentItem as RVPresentation;
            }

            if (LayoutVM != null)
            {
                if (!presItem.IsEditable)
                {
                    return;
                }
            }


            IList plItems = e.Data.GetData("System.Collections.IList") as IList;
            if (plItems != null)
            {
                var slidesToBeMoved = new List<RVDisplaySlide>(plItems.Cast<RVDisplaySlide>());
                if (slidesToBeMoved != null && slidesToBeMoved.Count > 0)
                {
                    // SortedDisplaySlides puts the dragged slides in a fixed order before
                    // MoveRange, whatever order they were selected in.
                    slidesToBeMoved.Sort(new SortedDisplaySlides());
                    var thumbnailBehaviour = DragDropManager.GetDragSourceBehaviour(ThumbnailView) as RVWrapPanelListBoxBehaviour;
                    var detailBehaviour = DragDropManager.GetDragSourceBehaviour(DetailView) as DataGridBehaviour;


                    if (sender == ThumbnailView && thumbnailBehaviour != null)
                    {
                        if (thumbnailBehaviour.LeftItem != null)
                        {
                            var slideItem = thumbnailBehaviour.LeftItem.DataContext as RVDisplaySlide;
                            presItem.MoveRange(slideItem, slidesToBeMoved.OfType<IRVDisplaySlide>());
                        }
                        else
                        {
                            presItem.MoveRange(null, slidesToBeMoved.OfType<IRVDisplaySlide>());
                        }

                    }
                    else if (sender == DetailView && detailBehaviour != null)
                    {
                        if (detailBehaviour.TopItem != null)
                        {
                            var slideItem = detailBehaviour.TopItem.DataContext as RVDisplaySlide;
                            presItem.MoveRange(slideItem, slidesToBeMoved.OfType<IRVDisplaySlide>());
                        }
                        else
                        {
                            presItem.MoveRange(null, slidesToBeMoved.OfType<IRVDisplaySlide>());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns dropped playlist items into content. Media items contribute their media cue, which
        /// goes to InsertDroppedCues; web items are appended at once as web slides; other types are
        /// ignored.
        /// </summary>
        private void ProcessDroppedPlaylistItems(IList collection, DragEventArgs e)
        {
            RVPresentationPlaylistItem presentationPlaylistItem = this.DataContext as RVPresentationPlaylistItem;
            if (presentationPlaylistItem != null && presentationPlaylistItem.PresentationDocumentItem != null && presentationPlaylistItem.PresentationDocumentItem.IsEditable)
            {
                if (collection == null)
                {
                    return;
                }
                List<RVCue> droppedClips = new List<RVCue>();
                foreach (IRVPlaylistItem plItem in collection)
                {
                    if (plItem is RVMediaPlaylistItem)
                    {
                        RVMediaPlaylistItem mediaPlaylistItem = plItem as RVMediaPlaylistItem;
                        droppedClips.Add(mediaPlaylistItem.MediaCueItem);
                    }
                    else if (plItem is RVWebPlaylistItem)
                    {
                        RVWebSlide webSlide = new RVWebSlide(plItem.Path);
                        presentationPlaylistItem.PresentationDocumentItem.AddSlide(webSlide);
                    }
                }
                InsertDroppedCues(droppedClips, e);
            }
        }

        /// <summary>
        /// Places dropped cues inside one nested undo record, and the pointer decides whether they
        /// join the slide under it or become new slides. Within 10 pixels of either edge counts as
        /// between slides: on an item 120 pixels wide, X of 5 or 112 makes new slides while X of 60
        /// adds to the slide. For thumbnails, rightItemIndex 4 with three cues gives target indexes
        /// 4, 5 and 6, while -1 stays -1 and appends.
        /// </summary>
        private void InsertDroppedCues(IEnumerable<RVCue> droppedCues, DragEventArgs e)
        {
            if (droppedCues != null && droppedCues.Count() > 0 && LayoutVM != null)
            {
                RVDisplaySlide slide = null;
                FrameworkElement source = e.OriginalSource as FrameworkElement;
                slide = source.DataContext as RVDisplaySlide;

                Point positionOnItem = e.GetPosition(source);

                if (slide != null)
                {
                    //Don't insert into the slide if we are on the edges of the control.
                    if ((positionOnItem.X <= 10 || positionOnItem.X >= source.ActualWidth - 10))
                    {
                        slide = null;
                    }
                }
                RVUndoRedoManager.StartNestedActionRecord("Drop Media");

                int count = -1;
                foreach (RVCue cue in droppedCues)
                {
                    count += 1;
                    if (PreviewMode == PreviewMode.Thumbnail)
                    {
                        int targetIndex = _dragBehaviourInfo.rightItemIndex;
                        if (targetIndex > -1)
                        {
                            targetIndex += count;
                        }

                        DropSlide(cue, slide, targetIndex);
                    }
                    else if (PreviewMode == PreviewMode.Detail)
                    {
                        // In Detail mode a drop over a row uses index 0. A drop below uses the
                        // bottom row's index, or the top row's when there is no bottom row; any
                        // other position drops nothing.
                        int targetIndex = 0;
                        if (_dragBehaviourInfo.OnDropPosition == DataGridOnDropPosition.OverElement)
                        {
                            DropSlide(cue, slide, targetIndex);
                        }
                        else if (_dragBehaviourInfo.OnDropPosition == DataGridOnDropPosition.Below)
                        {
                            if (_dragBehaviourInfo.BottomItem != null)
                            {
                                targetIndex = _dragBehaviourInfo.BottomItem.GetIndex();
                                DropSlide(cue, slide, targetIndex);
                            }
                            else if (_dragBehaviourInfo.TopItem != null)
                            {
                                targetIndex = _dragBehaviourInfo.TopItem.GetIndex();
                                DropSlide(cue, slide, targetIndex);
                            }
                        }
                    }
                }
                RVUndoRedoManager.StopNestedActionRecord("Drop Media");
            }
        }

        /// <summary>
        /// Clones the cue, then either adds it to the given slide, unless that is a web or text
        /// slide, or creates a new slide for it. Either way the slide's label text becomes the
        /// cue's display name. A new slide is appended when targetIndex is -1 or greater than the
        /// slide count, and inserted at targetIndex otherwise, so an index equal to the count still
        /// goes through InsertSlide.
        /// </summary>
        private void DropSlide(RVCue droppedCue, RVDisplaySlide slideItem, int targetIndex)
        {
            if (droppedCue != null)
            {
                // A grid drop below a row always creates a new slide; this check reads the
                // behaviour's live drop position, not the snapshot.
                if (PreviewMode == PreviewMode.Detail)
                {
                    DataGridBehaviour behaviour = DragDropManager.GetDragSourceBehaviour(DetailView) as DataGridBehaviour;
                    if (behaviour.OnDropPosition == DataGridOnDropPosition.Below)
                    {
                        slideItem = null;
                    }
                }
                RVPresentationPlaylistItem presentationPlaylistItem = this.DataContext as RVPresentationPlaylistItem;

                if (presentationPlaylistItem != null && presentationPlaylistItem.PresentationDocumentItem != null && presentationPlaylistItem.PresentationDocumentItem.IsEditable)
                {
                    RVCue cue = droppedCue.Clone() as RVCue;

                    if (slideItem == null)
                    {
                        slideItem = RVDisplaySlide.CreateSlide(cue, false);
                        if (slideItem != null)
                        {
                            if (slideItem.Label == null)
                            {
                                slideItem.Label = new RVColoredLabel();
                            }
                            slideItem.Label.Label = cue.DisplayName;
                        }

                        if (PreviewMode == PreviewMode.Detail)
                        {
                            if (targetIndex == -1 || presentationPlaylistItem.PresentationDocumentItem.Slides.Count < targetIndex)
                            {
                                presentationPlaylistItem.PresentationDocumentItem.AddSlide(slideItem);
                            }
                            else
                            {
                                presentationPlaylistItem.PresentationDocumentItem.InsertSlide(targetIndex, slideItem);
                            }
                        }
                        else if (PreviewMode == PreviewMode.Thumbnail)
                        {
                            if (targetIndex == -1 || presentationPlaylistItem.PresentationDocumentItem.Slides.Count < targetIndex)
                            {
                                presentationPlaylistItem.PresentationDocumentItem.AddSlide(slideItem);
                            }
                            else
                            {
                                presentationPlaylistItem.PresentationDocumentItem.InsertSlide(targetIndex, slideItem);
                            }
                        }
                    }
                    else
                    {
                        if (slideItem.Type != RVSlideType.WebSlide && slideItem.Type != RVSlideType.Text)
                        {
                            slideItem.Add(cue);
                        }
                        if (slideItem != null)
                        {
                            if (slideItem.Label == null)
                            {
                                slideItem.Label = new RVColoredLabel();
                            }
                            slideItem.Label.Label = cue.DisplayName;
                        }
                    }
                }
            }
        }
        #endregion

        #region IDragSourceAdvisor Members

        /// <summary>
        /// Marks a drag as started from this control, which DropItems and the behaviour's
        /// IsDraggingOn delegate read, and narrows the thumbnail effect to the left item.
        /// </summary>
        public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
        {
            var behaviour = DragDropManager.GetDragSourceBehaviour(ThumbnailView) as RVWrapPanelListBoxBehaviour;
            if (behaviour != null)
            {
                behaviour.DragOverEffect = DragOverEffects.SourceLeftListItem;
            }
            else
            {
                behaviour.DragOverEffect = DragOverEffects.SourceRightListItem;
            }
            this.IsDraggingOn = true;

            IsMouseCapture = true;
        }

        /// <summary>
        /// Restores the two-sided thumbnail effect set in AttachEvents and clears the drag flags.
        /// </summary>
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
            var behaviour = DragDropManager.GetDragSourceBehaviour(ThumbnailView) as RVWrapPanelListBoxBehaviour;
            if (behaviour != null)
                behaviour.DragOverEffect = DragOverEffects.SourceLeftListItem | DragOverEffects.SourceRightListItem;

            this.IsDraggingOn = false;
            IsMouseCapture = false;
        }

        /// <summary>
        /// Builds the drag payload as a list of slides under "System.Collections.IList". The
        /// grabbed slide is added to the selection first if it is missing, so dragging an
        /// unselected slide carries it along with any existing selection. Returns null when the
        /// press is not on a slide.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject retVal = null;

            FrameworkElement slideItem = FindSlideItem(e.OriginalSource);
            if (slideItem != null)
            {
                var slide = slideItem.DataContext as RVDisplaySlide;
                if (slide != null)
                {
                    if (LayoutVM != null && LayoutVM.SelectedSlides != null)
                    {
                        if (!LayoutVM.SelectedSlides.Contains(slide))
                        {
                            LayoutVM.SelectedSlides.Add(slide);
                        }

                        List<RVDisplaySlide> selectedSlides = new List<RVDisplaySlide>((LayoutVM.SelectedSlides));
                        retVal = new RVDataObject("System.Collections.IList", selectedSlides);
                        retVal.ItemCount = selectedSlides.Count;
                    }
                    else
                    {
                        retVal = new RVDataObject("System.Collections.IList", new List<RVDisplaySlide>());
                        retVal.ItemCount = 0;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Drags are offered and accepted as Copy only; DropItems decides whether a drop moves
        /// slides, not the effect.
        /// </summary>
        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return DragDropEffects.Copy;
        }

        #endregion

        #region IDropTargetAdvisor Members

        public DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj)
        {
            return DragDropEffects.Copy;
        }

        /// <summary>
        /// Accepts media data and file drops, selected-item collections holding at least one
        /// playlist item, slide lists holding at least one RVDisplaySlide, strings, and clip lists;
        /// anything else is rejected.
        /// </summary>
        public bool IsValidDataObject(FrameworkElement sender, IDataObject obj)
        {
            bool retVal = false;

            if (obj.GetDataPresent("ProPresenter.UI.Tools.MediaData") || obj.GetDataPresent(System.Windows.DataFormats.FileDrop))
            {
                retVal = true;
            }
            else if (obj.GetDataPresent("System.Windows.Controls.SelectedItemCollection"))
            {
                IList idd = obj.GetData("System.Windows.Controls.SelectedItemCollection") as IList;
                if (idd.OfType<IRVPlaylistItem>().Count() != 0)
                    retVal = true;
            }
            else if (obj.GetDataPresent("System.Collections.IList"))
            {
                IList idd = obj.GetData("System.Collections.IList") as IList;
                if (idd.OfType<RVDisplaySlide>().Count() != 0)
                    retVal = true;
            }
            else if (obj.GetDataPresent("System.String"))
            {
                retVal = true;
            }
            else if (obj.GetDataPresent(RVDataFormats.DVDClipsList))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Hands the completed drop to DropItems.
        /// </summary>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            DropItems(sender, e);
        }

        #endregion

        #region FuncDelegates

        /// <summary>
        /// Blocks dragging when the active presentation is read-only or the layout is locked. With
        /// no view model or presentation yet, dragging is allowed.
        /// </summary>
        private bool IsDragAllowed()
        {
            bool retVal = true;
            if (LayoutVM != null && LayoutVM.ActivePresentation != null)
            {
                if (!LayoutVM.ActivePresentation.IsEditable || LayoutVM.IsLocked)
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Gives the thumbnail behaviour the current value of IsDraggingOn.
        /// </summary>
        private bool Behaviour_IsDraggingOn()
        {
            return this.IsDraggingOn;
        }
        #endregion
    }
}
