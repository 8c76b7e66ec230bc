/*
 * Hosts a slide text editor in which every slide of a presentation is edited in one scrolling list
 * shown beside a thumbnail strip. The host supplies the cue, selection, zoom and commands through
 * dependency properties. Setting PlaylistItem publishes the cue as DocumentCue, and changing
 * SelectedSlide moves focus into that slide's text box. Splitting and merging slides go through
 * the CustomPresentation; afterwards the editor forces a layout pass, finds the resulting
 * ArrangedCue among the list items and selects its thumbnail and text, with _ignoreSelection
 * stopping the usual caret reset. The two scroll bars are kept proportional to each other, a caret
 * that leaves a slide's edge is handed to the neighbouring slide, and each layout pass resizes the
 * slide label blocks.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using ProPresenter.UI.FloatingHeaders;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ActionPalette;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Props;
using Pro.Common.Mathematics;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.Text;
using Pro.UI;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.Controls;
using static Pro.UI.Controls.FormattedTextBox;
using Pro.UI.DependencyInjection;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Range = Pro.Text.Range;

namespace ProPresenter.UI.ReflowEditor
{
  public partial class ReflowEditor : UserControl
  {
    #region DependencyProperties

    public static readonly DependencyProperty ShowCloseButtonProperty =
      DependencyProperty.Register( nameof( ShowCloseButton ), typeof( bool ), typeof( ReflowEditor ) );
    
    /// <summary>
    /// A change runs HookupSourcePropertyChange, which updates DocumentCue only when the new cue
    /// implements IDocumentCue; a null or other cue leaves the previous DocumentCue in place.
    /// </summary>
    public static readonly DependencyProperty PlaylistItemProperty =
      DependencyProperty.Register(
        nameof( PlaylistItem ),
        typeof( ProPresenterCue ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( OnPlaylistItemPropertyChanged ) );

    /// <summary>
    /// Every change runs SelectedItemChanged with the new value, including changes made by this
    /// control through SelectThumbnail.
    /// </summary>
    public static readonly DependencyProperty SelectedSlideProperty =
      DependencyProperty.Register(
        nameof( SelectedSlide ),
        typeof( ArrangedCue ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( OnSelectedSlidePropertyChanged ) );

    /// <summary>
    /// The default collection is created once in the metadata, so editors that never set
    /// SelectedSlides all read that same instance.
    /// </summary>
    public static readonly DependencyProperty SelectedSlidesProperty =
      DependencyProperty.Register(
        nameof( SelectedSlides ),
        typeof( ObservableCollection<ArrangedCue> ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( new ObservableCollection<ArrangedCue>() ) );

    public static readonly DependencyProperty CustomSlideMenuVMProperty =
      DependencyProperty.Register(
        nameof( CustomSlideMenuVM ), typeof( ICustomSlideMenuVM ), typeof( ReflowEditor ) );
    
    public static readonly DependencyProperty TextZoomLevelProperty =
      DependencyProperty.Register( nameof( TextZoomLevel ), typeof( double ), typeof( ReflowEditor ) );
        
    /// <summary>
    /// Defaults to 4 when the host does not set it.
    /// </summary>
    public static readonly DependencyProperty RowCapacityProperty =
      DependencyProperty.Register( nameof( RowCapacity ), typeof( int ), typeof( ReflowEditor ), new FrameworkPropertyMetadata( 4 ));

    /// <summary>
    /// Registered under the name AddActionCommand, which is the CLR wrapper that reads and writes
    /// this property.
    /// </summary>
    public static readonly DependencyProperty AddCueCommandProperty =
      DependencyProperty.Register(
        nameof( AddActionCommand ), typeof( ICommand ), typeof( ReflowEditor ) );
    
    /// <summary>
    /// Each time a new value arrives, the callback adds a command binding that pairs
    /// CommonApplicationCommands.Copy with it; the value is cast with as, so anything that is not
    /// an ICommand is passed on as null.
    /// </summary>
    public static readonly DependencyProperty CopyCommandProperty =
      DependencyProperty.Register(
        nameof( CopyCommand ),
        typeof( ICommand ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( ( s, e ) =>
        {
          (( ReflowEditor ) s).CommandBindings.Add( CommonApplicationCommands.Copy, e.NewValue as ICommand );
        } ) );
    
    /// <summary>
    /// Works like CopyCommandProperty, but binds CommonApplicationCommands.CutCommand.
    /// </summary>
    public static readonly DependencyProperty CutCommandProperty =
      DependencyProperty.Register(
        nameof( CutCommand ),
        typeof( ICommand ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( ( s, e ) =>
        {
          (( ReflowEditor ) s).CommandBindings.Add( CommonApplicationCommands.CutCommand, e.NewValue as ICommand );
        } ) );
    
    /// <summary>
    /// Works like CopyCommandProperty, but binds CommonApplicationCommands.Paste.
    /// </summary>
    public static readonly DependencyProperty PasteCommandProperty =
      DependencyProperty.Register(
        nameof( PasteCommand ),
        typeof( ICommand ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( ( s, e ) =>
        {
          (( ReflowEditor ) s).CommandBindings.Add( CommonApplicationCommands.Paste, e.NewValue as ICommand );
        } ) );

    /// <summary>
    /// Works like CopyCommandProperty, but binds CommonApplicationCommands.Delete.
    /// </summary>
    public static readonly DependencyProperty DeleteCommandProperty =
      DependencyProperty.Register(
        nameof( DeleteCommand ),
        typeof( ICommand ),
        typeof( ReflowEditor ),
        new FrameworkPropertyMetadata( ( s, e ) =>
        {
          (( ReflowEditor ) s).CommandBindings.Add( CommonApplicationCommands.Delete, e.NewValue as ICommand );
        } ) );
    
    public static readonly DependencyProperty SelectedTransitionProperty =
      DependencyProperty.Register(
        nameof( SelectedTransition ), typeof( TransitionParameters ), typeof( ReflowEditor ) );
    
    public static readonly DependencyProperty GotFocusCommandProperty =
      DependencyProperty.Register( nameof( GotFocusCommand ), typeof( ICommand ), typeof( ReflowEditor ) );
    
    public static readonly DependencyProperty DocumentCueProperty =
      DependencyProperty.Register( nameof( DocumentCue ), typeof( IDocumentCue ), typeof( ReflowEditor ) );

    public static readonly DependencyProperty AddMediaActionCommandProperty =
      DependencyProperty.Register(
        nameof( AddMediaActionCommand ), typeof( ICommand<(IDocumentCue documentCue, AddMediaCueParameters parameters)> ), typeof( ReflowEditor ) );

    public static readonly DependencyProperty AddMediaPlaylistActionCommandProperty =
      DependencyProperty.Register(
        nameof( AddMediaPlaylistActionCommand ), typeof( ICommand<(IDocumentCue documentCue, AddMediaPlaylistParameters parameters)> ), typeof( ReflowEditor ) );
    
    public static readonly DependencyProperty AddDroppedMediaActionCommandProperty =
      DependencyProperty.Register(
        nameof( AddDroppedMediaActionCommand ), typeof( ICommand<(IDocumentCue documentCue, MediaActionCommandParameters parameters)> ), typeof( ReflowEditor ) );

    public static readonly DependencyProperty DropMediaFilesCommandProperty =
      DependencyProperty.Register(
        nameof( DropMediaFilesCommand ), typeof( ICommand<(IDocumentCue documentCue, DropMediaFilesCommandParameters parameters)> ), typeof( ReflowEditor ) );

    public static readonly DependencyProperty AddDroppedActionCommandProperty =
      DependencyProperty.Register(
        nameof( AddDroppedActionCommand ), typeof( ICommand<(IDocumentCue documentCue, ActionCommandParameters parameters)> ), typeof( ReflowEditor ) );

    /// <summary>
    /// Defaults to ThemePickerGroup.Presentation.
    /// </summary>
    public static readonly DependencyProperty ThemeContextGroupProperty =
      DependencyProperty.Register( nameof( ThemeContextGroup  ), typeof( ThemePickerGroup  ), typeof( ReflowEditor  ),
                                   new FrameworkPropertyMetadata( ThemePickerGroup .Presentation ) );

    public static readonly DependencyProperty DropPropCommandProperty =
      DependencyProperty.Register(
        nameof( DropPropCommand ),
        typeof( ICommand<DropPropCommandParameter> ), 
        typeof( ReflowEditor ) );
    
    #endregion // DependencyProperties

    #region Properties
    
    public bool ShowCloseButton
    {
      get => ( bool ) GetValue( ShowCloseButtonProperty );
      set => SetValue( ShowCloseButtonProperty, value );
    }
    
    public ProPresenterCue PlaylistItem
    {
      get => ( ProPresenterCue ) GetValue( PlaylistItemProperty );
      set => SetValue( PlaylistItemProperty, value );
    }
    
    public ArrangedCue SelectedSlide
    {
      get => ( ArrangedCue ) GetValue( SelectedSlideProperty );
      set => SetValue( SelectedSlideProperty, value );
    }
    
    public ObservableCollection<ArrangedCue> SelectedSlides
    {
      get => ( ObservableCollection<ArrangedCue> ) GetValue( SelectedSlidesProperty );
      set => SetValue( SelectedSlidesProperty, value );
    }

    public ICustomSlideMenuVM CustomSlideMenuVM
    {
      get => ( ICustomSlideMenuVM ) GetValue( CustomSlideMenuVMProperty );
      set => SetValue( CustomSlideMenuVMProperty, value );
    }
    
    public TransitionParameters SelectedTransition
    {
      get => ( TransitionParameters ) GetValue( SelectedTransitionProperty );
      set => SetValue( SelectedTransitionProperty, value );
    }

    public double TextZoomLevel
    {
      get => ( double ) GetValue( TextZoomLevelProperty );
      set => SetValue( TextZoomLevelProperty, value );
    }
    
    public int RowCapacity
    {
      get => ( int ) GetValue( RowCapacityProperty );
      set => SetValue( RowCapacityProperty, value );
    }
    
    public ICommand AddActionCommand
    {
      get => ( ICommand ) GetValue( AddCueCommandProperty );
      set => SetValue( AddCueCommandProperty, value );
    }
    
    public ICommand CopyCommand
    {
      get => ( ICommand ) GetValue( CopyCommandProperty );
      set => SetValue( CopyCommandProperty, value );
    }
    
    public ICommand CutCommand
    {
      get => ( ICommand ) GetValue( CutCommandProperty );
      set => SetValue( CutCommandProperty, value );
    }
    
    public ICommand PasteCommand
    {
      get => ( ICommand ) GetValue( PasteCommandProperty );
      set => SetValue( PasteCommandProperty, value );
    }

    public ICommand DeleteCommand
    {
      get => ( ICommand ) GetValue( DeleteCommandProperty );
      set => SetValue( DeleteCommandProperty, value );
    }

    public ICommand GotFocusCommand
    {
      get => ( ICommand ) GetValue( GotFocusCommandProperty );
      set => SetValue( GotFocusCommandProperty, value );
    }

    /// <summary>
    /// The setter is private; HookupSourcePropertyChange is the only code that writes it.
    /// </summary>
    public IDocumentCue DocumentCue
    {
      get => ( IDocumentCue ) GetValue( DocumentCueProperty );
      private set => SetValue( DocumentCueProperty, value );
    }
    
    public ICommand<( IDocumentCue documentCue, AddMediaCueParameters parameters )> AddMediaActionCommand
    {
      get => ( ICommand<( IDocumentCue documentCue, AddMediaCueParameters parameters )> ) GetValue( AddMediaActionCommandProperty );
      set => SetValue( AddMediaActionCommandProperty, value );
    }
    
    public ICommand<( IDocumentCue documentCue, AddMediaPlaylistParameters parameters )> AddMediaPlaylistActionCommand
    {
      get => ( ICommand<( IDocumentCue documentCue, AddMediaPlaylistParameters parameters )> ) GetValue( AddMediaPlaylistActionCommandProperty );
      set => SetValue( AddMediaPlaylistActionCommandProperty, value );
    }
    
    public ICommand<( IDocumentCue documentCue, DropMediaFilesCommandParameters parameters )> DropMediaFilesCommand
    {
      get => ( ICommand<( IDocumentCue documentCue, DropMediaFilesCommandParameters parameters )> ) GetValue( DropMediaFilesCommandProperty );
      set => SetValue( DropMediaFilesCommandProperty, value );
    }
    
    public ICommand<( IDocumentCue documentCue, MediaActionCommandParameters parameters )> AddDroppedMediaActionCommand
    {
      get => ( ICommand<( IDocumentCue documentCue, MediaActionCommandParameters parameters )> ) GetValue( AddDroppedMediaActionCommandProperty );
      set => SetValue( AddDroppedMediaActionCommandProperty, value );
    }
    
    public ICommand<( IDocumentCue documentCue, ActionCommandParameters parameters )> AddDroppedActionCommand
    {
      get => ( ICommand<( IDocumentCue documentCue, ActionCommandParameters parameters )> ) GetValue( AddDroppedActionCommandProperty );
      set => SetValue( AddDroppedActionCommandProperty, value );
    }

    public ThemePickerGroup  ThemeContextGroup
    {
      get => ( ThemePickerGroup  ) GetValue( ThemeContextGroupProperty  );
      set => SetValue( ThemeContextGroupProperty , value );
    }

    public ICommand<DropPropCommandParameter> DropPropCommand
    {
      get => ( ICommand<DropPropCommandParameter> ) GetValue( DropPropCommandProperty );
      set => SetValue( DropPropCommandProperty, value );
    }

    /// <summary>
    /// Get the Presentation from the presentation cue.
    /// </summary>
    private CustomPresentation? Presentation => ( PlaylistItem as IDocumentCue )?.DocumentAction?.Presentation as CustomPresentation;
    
    /// <summary>
    /// Both scroll bars are looked up on first read, and Lazy caches that result, including null
    /// when no ScrollBar is in the visual tree at that moment.
    /// </summary>
    private ScrollBar? ReflowScrollBar => _reflowScrollBar.Value;
    private ScrollBar? ThumbnailScrollBar => _thumbnailScrollBar.Value;
    #endregion // Properties
   
    #region Events
    
    /// <summary>
    /// Raised by the close button; the editor takes no other action on close.
    /// </summary>
    public event Action? Close;
    #endregion // Events

    #region Fields
    /// <summary>
    /// Set to true while code selects a thumbnail itself, so that SelectedItemChanged does not move
    /// the caret back to index 0 after a split or merge has already placed it.
    /// </summary>
    private bool _ignoreSelection;
    /// <summary>
    /// The text box that was selected last; it is deselected when another slide's text box takes
    /// over.
    /// </summary>
    private FormattedTextBox? _prevSelected;
    private readonly Lazy<ScrollBar?> _reflowScrollBar;
    private readonly Lazy<ScrollBar?> _thumbnailScrollBar;
    #endregion // Fields
    #region Methods and Event Handlers
    #region DependencyProperty Changed Callbacks

    private static void OnSelectedSlidePropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e ) => ( ( ReflowEditor ) d ).SelectedItemChanged( e.NewValue as ArrangedCue );

    private static void OnPlaylistItemPropertyChanged( DependencyObject d, DependencyPropertyChangedEventArgs e ) => ( ( ReflowEditor ) d ).HookupSourcePropertyChange( e.NewValue as ProPresenterCue );

    #endregion // DependencyProperty Changed Callback

    #region Constructor

    public ReflowEditor()
    {
      // The input action service is resolved before InitializeComponent; it is needed only for the
      // two break commands registered at the end of the constructor.
      IInputActions inputActions = UIServiceProvider.GetService< IInputActions >();
      InitializeComponent();

      // GotFocus is a bubbling routed event, so GotFocusCommand also runs when focus enters any
      // child, such as one of the slide text boxes.
      GotFocus += ReflowEditor_GotFocus;
      
      // The searches are deferred because the lists have no visual children until their templates
      // are applied.
      _reflowScrollBar = new Lazy< ScrollBar? >( () => ReflowTextList?.FindVisualChild< ScrollBar >() );
      // Reading this property for the first time also subscribes ThumbnailScrollBar_ValueChanged.
      // That first read happens in ReflowTextList_ScrollChanged, so syncing from thumbnails back
      // to the text list starts only after the text list has scrolled once.
      _thumbnailScrollBar = new Lazy< ScrollBar? >( () =>
      {
        ScrollBar? scrollBar = ThumbnailControl.FindVisualChild< ScrollBar >();
        
        if( scrollBar is not null )
          scrollBar.ValueChanged += ThumbnailScrollBar_ValueChanged;
        
        return scrollBar;
      } );

      // BreakTextToNewSlide splits with breakToNewSlide true, and BreakTextToNextSlide splits with
      // it false.
      this.AddTunnelingCommand( inputActions.ProCommon.BreakTextToNewSlide.BindCommand, () => InsertSlide( true ) );
      this.AddTunnelingCommand( inputActions.ProCommon.BreakTextToNextSlide.BindCommand, () => InsertSlide( false ) );
    }
    #endregion // Constructor

    private void ReflowEditor_GotFocus( object sender, RoutedEventArgs e ) => GotFocusCommand?.Invoke();

    private void ReflowEditorBtnClose_Click( object sender, RoutedEventArgs e ) => Close?.Invoke();
   
    #region Slide editing methods
    /// <summary>
    /// Merges the selected slide through MergeSlidesDocument and reports the result. The callback
    /// records the first selection range of the current text box and hooks a one-time StatusChanged
    /// handler. When the list regenerates its containers, that handler restores the recorded
    /// selection in whatever slide is selected at that time.
    /// </summary>
    private void ReflowText_BackSpaceMerge()
    {
      if( Presentation is null || SelectedSlide?.Source is null )
        return;

      switch( Presentation.MergeSlidesDocument( SelectedSlide.Source, out int lastIndex, out SlideCue? slide, () =>
      {
        Range? previousSelection = GetTextBox( SelectedSlide )?.FormattedTextBox?.SelectionRanges.FirstOrDefault();
        EventHandler? onStatusChanged = null;
        onStatusChanged = ( _, _ ) =>
        {
          if( previousSelection is not null )
          {
            FormattedTextBox? textBox = GetTextBox( SelectedSlide )?.FormattedTextBox;
            if( textBox is not null )
            {
              int? length = textBox.Document?.AllText.Length;
              // The recorded range is clamped to the new text length. For example, range 10..25 in
              // a text of length 20 becomes 10..20. The range is used as it is when its end fits
              // or the length is unknown.
              Range range = previousSelection.Value.End > length && length is not null
                ? new Range( Math.Min( previousSelection.Value.Start, length.Value ), Math.Min( previousSelection.Value.End, length.Value ) )
                : previousSelection.Value;
              textBox.ChangeSelection( range, range.Start, true );
              textBox.Focus();
            }
          }

          // The handler always detaches after its first run, whether or not it restored a
          // selection, so later regenerations are left alone.
          ReflowTextList.ItemContainerGenerator.StatusChanged -= onStatusChanged;
        };
        ReflowTextList.ItemContainerGenerator.StatusChanged += onStatusChanged;
      } ) )
      {
        // Only a successful merge changes the selection; any result not listed here does nothing.
        case CustomPresentation.SlideMergeResult.Successful:
          OnSlideMerged( slide, lastIndex );
          break;
        
        // Both of these results show the same alert. Merging across groups is refused with a
        // separate alert.
        case CustomPresentation.SlideMergeResult.FirstSlide or CustomPresentation.SlideMergeResult.NoNextSlide:
          MessageDialogService.ShowAlert( LocalizedStrings.Get( "REFLOW_EDITOR_MERGE_SLIDE_ALERT_message" ) );
          break;
          
        case CustomPresentation.SlideMergeResult.FirstSlideInGroup:
          MessageDialogService.ShowAlert( LocalizedStrings.Get( "REFLOW_EDITOR_MERGE_GROUPS_ALERT_message" ) );
          break;
      }
    }
    
    /// <summary>
    /// UpdateLayout forces the list to generate items for the changed arrangement before the merged
    /// slide is looked up. If no item holds that slide, the thumbnail selection becomes null and no
    /// text box gets focus. The caret is placed at lastIndex + 1.
    /// </summary>
    private void OnSlideMerged( SlideCue slide, int lastIndex )
    {
      UpdateLayout();
      ArrangedCue? item = ReflowTextList.Items.OfType< ArrangedCue >().FirstOrDefault( a => a.Source == slide );
      
      _ignoreSelection = true;
      SelectThumbnail( item );
      SelectReflowText( item, lastIndex + 1 );
      _ignoreSelection = false;
    }
    
    private void BtnInsertSlideBreak_Click( object sender, RoutedEventArgs e ) => InsertSlide( true );

    /// <summary>
    /// Clears the old selection first, then places the caret at index and focuses the text box. A
    /// null slide, or a slide whose container has not been generated, leaves _prevSelected null.
    /// </summary>
    private void SelectReflowText( ArrangedCue? arrangedSlide, int index )
    {
      _prevSelected?.DeselectAll();
      _prevSelected = arrangedSlide is null ? null : GetTextBox( arrangedSlide )?.FormattedTextBox;
      if( _prevSelected is not null )
      {
        _prevSelected.ChangeSelection( index, true );
        _prevSelected.Focus();
      }
    }

    private void SelectThumbnail( ArrangedCue? arrangedSlide )
    {
      // SetCurrentValue keeps any binding the host set on SelectedSlide, which SetValue would
      // replace.
      SetCurrentValue( SelectedSlideProperty, arrangedSlide );
    }

    private void SelectedItemChanged( ArrangedCue? newSlide )
    {
      // A null slide or a cue without a CustomPresentation returns before the undo stack is
      // touched.
      if( newSlide is null || Presentation is null )
        return;

      // Runs on every slide change, before focus moves.
      Presentation.UndoStack.FinalizeNextAction();
      
      if( !_ignoreSelection )
        SelectReflowText( newSlide, 0 );
    }

    /// <summary>
    /// Called when the user works in a slide's text. It deselects the old text box only when a
    /// different box is chosen, then syncs the thumbnail selection to that slide.
    /// </summary>
    private void ReflowText_Select( ReflowText reflowText )
    {
      if( reflowText.FormattedTextBox != _prevSelected )
        _prevSelected?.DeselectAll();
      
      _prevSelected = reflowText.FormattedTextBox;
      SelectThumbnail( reflowText.DataContext as ArrangedCue );
    }
    
    /// <summary>
    /// Returns null when the slide's container has not been generated or holds no ReflowText, so
    /// every caller checks for null.
    /// </summary>
    private ReflowText? GetTextBox( ArrangedCue arrangedSlide ) => ReflowTextList.ItemContainerGenerator.ContainerFromItem( arrangedSlide )?.FindVisualChild< ReflowText >();
    #endregion // Slide editing methods

    private void HookupSourcePropertyChange( ProPresenterCue? newCue )
    {
      if( newCue as IDocumentCue is { } newDocCue )
        DocumentCue = newDocCue;
    }

    #region Scrolling

    /// <summary>
    /// Maps the text list's offset onto the thumbnail bar by the ratio of their maximums. With a
    /// reflow maximum of 2000, a thumbnail maximum of 500 and an offset of 800, the thumbnail value
    /// becomes 500 / 2000 * 800 = 200. A reflow maximum of 0 skips the update to avoid dividing by
    /// zero.
    /// </summary>
    private void ReflowTextList_ScrollChanged( object sender, ScrollChangedEventArgs e )
    {
      if( ThumbnailScrollBar is not null && ReflowScrollBar is not null && ReflowScrollBar.Maximum != 0 )
        ThumbnailScrollBar.Value = ThumbnailScrollBar.Maximum / ReflowScrollBar.Maximum * e.VerticalOffset;
    }

    /// <summary>
    /// This is the reverse mapping: 200 on the thumbnail bar gives 2000 / 500 * 200 = 800, so a
    /// value set by ReflowTextList_ScrollChanged maps back to the same offset. The list's
    /// ScrollViewer is then scrolled to that value as well.
    /// </summary>
    private void ThumbnailScrollBar_ValueChanged( object sender, RoutedPropertyChangedEventArgs<double> e )
    {
      if( ThumbnailScrollBar is not null && ReflowScrollBar is not null && ThumbnailScrollBar.Maximum != 0 )
      {
        ReflowScrollBar.Value = ReflowScrollBar.Maximum / ThumbnailScrollBar.Maximum * e.NewValue;
        ReflowTextList.FindVisualChild< ScrollViewer >()?.ScrollToVerticalOffset( ReflowScrollBar.Value );
      }
    }

    /// <summary>
    /// Hands the caret to the neighbouring slide in the active arrangement and selects that slide's
    /// thumbnail.
    /// </summary>
    private void ReflowText_CaretPositionChanged( Vector2< double > pos, CaretLocation location )
    {
      if( DocumentCue?.DocumentAction?.ActiveArrangement is null || SelectedSlide is null )
        return;
      
      // A caret leaving off the end or the bottom moves to the following slide, where it lands at
      // the start. Any other location moves to the preceding one.
      bool caretLocationIsStart = location is CaretLocation.End or CaretLocation.Bottom;
      var slides = DocumentCue.DocumentAction.ActiveArrangement.ArrangedCues;
      var index = slides.IndexOf( SelectedSlide );
      // Stops at the edges. On the first slide the caret cannot move back, and on the last slide
      // it cannot move forward; with 5 slides, index 4 and End, 4 + 1 == 5 returns.
      if( index == 0 && !caretLocationIsStart || index + 1 == slides.Count & caretLocationIsStart )
        return;

      if( caretLocationIsStart )
        ++index;
      else
        --index;
      
      // The neighbouring text box receives the caret position and location, unless its container
      // has not been generated yet.
      var nextSlide = slides[ index ];
      SelectThumbnail( nextSlide );
      GetTextBox( nextSlide )?.HandleNewCaretPosition( pos, location );
    }
    #endregion // Scrolling

    /// <summary>
    /// Splits the selected slide at the caret, or at index 0 when no text box is found. The forced
    /// layout pass lets the list generate the new slide's container before it is looked up,
    /// selected and given the caret at 0. _ignoreSelection covers the whole sequence so that
    /// SelectedItemChanged leaves the caret to this method.
    /// </summary>
    private void InsertSlide( bool breakToNewSlide )
    {
      if( SelectedSlide is null || Presentation is null )
        return;

      _ignoreSelection = true;
      var slide = Presentation.BreakSlideDocument( SelectedSlide.Source, GetTextBox( SelectedSlide )?.FormattedTextBox?.CaretIndex ?? 0, breakToNewSlide: breakToNewSlide );
      UpdateLayout();
      var item = ReflowTextList.Items.OfType< ArrangedCue >().FirstOrDefault( a => a.Source == slide );
      
      SelectThumbnail( item );
      SelectReflowText( item, 0 );
      _ignoreSelection = false;
    }
    
    #endregion Methods and Event Handlers

    /// <summary>
    /// Runs on every layout pass. For each label block it finds the ReflowText with the same
    /// DataContext and sets the label width to the sum of its header and text row heights. For
    /// example, rows of 30 and 120 give a width of 150. Labels without a matching slide or named
    /// rows are skipped.
    /// </summary>
    private void ReflowTextList_LayoutUpdated( object sender, EventArgs e )
    {
      foreach( var labelBlock in ReflowTextList.FindVisualChildren< TruncatedTextblock >() )
      {
        ReflowText? reflowSlide = ReflowTextList.FindVisualChildren< ReflowText >().FirstOrDefault( s => s.DataContext == labelBlock.DataContext );
        if( reflowSlide is null )
          continue;

        RowDefinition? headerRow = reflowSlide.FindName( "ReflowHeaderRow" ) as RowDefinition;
        if( headerRow is null )
          continue;

        RowDefinition? textRow = reflowSlide.FindName( "ReflowTextRow" ) as RowDefinition;
        if( textRow is null )
          continue;

        labelBlock.Width = textRow.ActualHeight + headerRow.ActualHeight;
      }
    }
  }
}
