using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using CommunityToolkit.Mvvm.Input;

using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.UI.Components;

using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Actions;
using ProPresenter.UI.PresentationLibrary;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.UI.ViewModels.Library;

/// <summary>
/// The library and playlist panel: it tracks the selected libraries, playlists and cues, and holds
/// the commands for editing, exporting and planning service links.
/// </summary>
public interface ILibraryVM : ISizeableTarget, INotifyPropertyChanged
{
	/*******************************************/
	/*                  Events                 */
	/*******************************************/
	#region Events
	/// <summary>
	/// Fires when an item is created in the library using the New button. This gives the UI the ability
	/// to open an editor for the new item or scroll the list to it.
	/// </summary>
	event Action<NewPresentationEventArgs> NewPresentationCreated;

	/// <summary>
	/// Fires when a presentation is to be opened in the editor, in the given edit mode.
	/// </summary>
	event Action<ProPresenter.UI.Commands.ShowSource, ProPresenter.DO.Presentation.CustomPresentation, EditMode> PresentationEdited;
	#endregion Events

	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	ILibraryCollection Libraries { get; }
	/// <summary>
	/// Playlists can nest; see SelectPlaylistCommand for how ancestors are selected.
	/// </summary>
	LibraryPlaylistCollection Playlists { get; }
	/// <summary>
	/// The active item drives the cue views; the Selected collections can hold more than one item
	/// for bulk commands.
	/// </summary>
	ILibrary ActiveLibrary { get; set; }
	ObservableCollection<ILibrary> SelectedLibraries { get; }
	IPlaylist<ProPresenterCue> ActivePlaylist { get; set; }
	ObservableCollection<IPlaylist<ProPresenterCue>> SelectedPlaylists { get; }
	/// <summary>
	/// Derived from SelectedPlaylists; these flags only decide which menu entries are visible.
	/// </summary>
	public bool MultiplePlaylistsSelected { get; }
	public bool OnlyPCOPlaylistSelected { get; }
	public bool ShowPCOPlaylistAddMenu { get; }
	public bool ShowAPlayServiceAddMenu { get; }
	public bool ShowAddToPlaylistsOnly { get; }
	public bool ShowMoveTo { get; }
	/// <summary>
	/// Shows the ProDisplay export entry when it applies to the current selection.
	/// </summary>
	public bool ShowExportToProDisplay { get; }
	public string ActiveItemName { get; }
	ICollectionView CueCollectionView { get; }
	/// <summary>
	/// Holds the cues hidden with HideItemCommand; ShowItemCommand and UnhideAllItemsCommand bring
	/// them back.
	/// </summary>
	ICollectionView HiddenCueCollectionView { get; }
	/// <summary>
	/// Summary text for the count of cues in the active library or playlist.
	/// </summary>
	string ItemsCountText { get; }
	string FilterText { get; set; }
	IProPresenterCueVM ActiveCue { get; set; }
	IProPresenterCueVM SelectedCue { get; set; }

	/// <summary>
	/// This is a flag used by <see cref="NewCueCommand"/> that is used to indicate to use 
	/// <see cref="LibraryView.ContextMenuHeldObject"/> as the reflow target for the new cue. If true
	/// it will reset to false until it is reset again the next time the new cue command is called.
	/// </summary>
	bool UseContextMenuReflowTarget { get; set; }
	/// <summary>
	/// The cue that NewCueCommand reflows from when a reflow target is in use.
	/// </summary>
	IProPresenterCueVM ReflowTargetCue { get; set; }
	/// <summary>
	/// The multi-selection that the copy, paste, duplicate and delete commands act on.
	/// </summary>
	ObservableCollection<IProPresenterCueVM> SelectedCues { get; }
	IEnumerable<MediaCue> SelectedMedia { get; }
	IPCOConsumer PCOConsumer { get; }

	/// <summary>
	/// This is used so <see cref="NewCueCommand"/> knows to rename the newly created cue.
	/// </summary>
	bool RenameNextItem { get; set; }

	/// <summary>
	/// Gets the view model for the new presentation functionality within the library.
	/// </summary>
	INewPresentationVM NewPresentationVM { get; }

	/// <summary>
	/// Gets the collection view model that manages available playlist templates.
	/// </summary>
	IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }
	#endregion Properties

	/*******************************************/
	/*                 Commands                */
	/*******************************************/
	#region Commands
	ICommand<LibraryView.DropFilesCommandParameters> DropFilesCommand { get; }
	ICommand<LibraryView.DropFilesCommandParameters> DropPlaylistFilesCommand { get; }
	/// <summary>
	/// Drops the cues at the index; teleport is passed through to the implementation.
	/// </summary>
	ICommand<(IEnumerable<IDocumentCueVM> cues, int index, bool teleport)> DropPresentationsCommand { get; }
	ICommand NewLibraryCommand { get; }
	ICommand DeleteLibraryCommand { get; }
	/// <summary>
	/// Async because a rename can wait on storage. The tuple pairs the library with its new name.
	/// </summary>
	IAsyncRelayCommand<(ILibrary item, string name)> RenameLibraryCommand { get; }
	ICommand DeletePlaylistCommand { get; }
	ICommand DuplicatePlaylistCommand { get; }

	/// <summary>
	/// Inserts a folder (a collapsible group) into the active playlist, above the clicked item
	/// when the context target is a playlist item.
	/// </summary>
	ICommand NewGroupFolderCommand { get; }

	/// <summary>
	/// Inserts a header into the active playlist, above the clicked item when the context
	/// target is a playlist item.
	/// </summary>
	ICommand NewHeaderCommand { get; }

	/// <summary>
	/// Inserts a placeholder into the active playlist, above the clicked item when the
	/// context target is a playlist item.
	/// </summary>
	ICommand NewPlaceholderCommand { get; }
	/// <summary>
	/// Honors UseContextMenuReflowTarget and RenameNextItem; both are one-shot flags.
	/// </summary>
	ICommand NewCueCommand { get; }

	/// <summary>
	/// Creates a new playlist when <see cref="IGeneralPlaylistChild.Parent"/> is null, otherwise creates a
	/// subplaylist of the collection at that level.
	/// </summary>
	ICommand NewPlaylistCommand { get; }

	/// <summary>
	/// Creates a new playlist when <see cref="IGeneralPlaylistChild.Parent"/> is null, otherwise creates a
	/// subplaylist of the collection at that level. This takes selected playlist templates. If no playlist
	/// templates are passed in then I'll use the active playlist. Propagates the nearest enclosing
	/// playlist group's color to the new playlist when <see cref="ProPresenter.DO.Preferences.LibraryPreferences.MatchNewPlaylistsToGroupColor"/>
	/// is enabled and one is available.
	/// </summary>
	ICommand<GeneralPlaylist?> AddPlaylistFromTemplateCommand { get; }
	/// <summary>
	/// Exports the playlist passed as the parameter; the other export commands act on the current
	/// selection.
	/// </summary>
	ICommand<IPlaylist<ProPresenterCue>> ExportPlaylistCommand { get; }
	ICommand ExportToTextCommand { get; }
	ICommand ExportToPro7Command { get; }
	ICommand ExportToBundleCommand { get; }
	ICommand CopyCuesCommand { get; }
	ICommand PasteCuesCommand { get; }
	ICommand DuplicateCuesCommand { get; }
	ICommand DeleteCuesCommand { get; }
	/// <summary>
	/// These act on the active item instead of a context menu parameter.
	/// </summary>
	ICommand DuplicateActivePlaylistCommand { get; }
	ICommand DeleteActivePlaylistCommand { get; }
	ICommand DeleteActiveLibraryCommand { get; }
	ICommand<ILibrary> SelectLibraryCommand { get; }
	ICommand<IProPresenterCueVM> ShowInLibraryCommand { get; }

	/// <summary>
	/// Selects a playlist, and given how the playlist can be nested, selects the playlist and all its ancestors (parent playlists)
	/// </summary>
	ICommand<IPlaylist<ProPresenterCue>> SelectPlaylistCommand { get; }
	/// <summary>
	/// Adds the current selection to the library or playlist given as the parameter.
	/// </summary>
	ICommand<ILibrary> AddToLibraryCommand { get; }
	ICommand<Playlist<ProPresenterCue>> AddToPlaylistCommand { get; }
	ICommand<TemplateSlide> SelectTemplateCommand { get; }
	ICommand<Arrangement> SelectArrangementCommand { get; }
	/// <summary>
	/// Triggers the media directly from the library without going through a playlist.
	/// </summary>
	ICommand<MediaCue> TriggerMediaItemCommand { get; }

	/// <summary>
	/// This is used to convert a playlist to a PCO playlist.
	/// </summary>
	ICommand ConvertPCOPlaylistCommand { get; }
	/// <summary>
	/// Reloads a planning service playlist from the remote service.
	/// </summary>
	ICommand RefreshPCOPlaylistCommand { get; }
	ICommand<IProPresenterCueVM> PCOUploadCommand { get; }
	ICommand ShowTriggeredPresentationCommand { get; }
	ICommand ShowTriggeredAnnouncementCommand { get; }
	ICommand RevealInLibraryCommand { get; }
	/// <summary>
	/// Records which element got focus so that key commands go to the right list.
	/// </summary>
	ICommand<DependencyObject> GotFocusCommand { get; }
	/// <summary>
	/// This is used to focus the library if the parameter is false, or the playlist list if the parameter is true
	/// </summary>
	ICommand<bool> LibraryNavigationCrestedCommand { get; }
	/// <summary>
	/// This is used to focus the playlist if the parameter is false, or the library list if the parameter is true
	/// </summary>
	ICommand<bool> PlaylistNavigationCrestedCommand { get; }
	/// <summary>
	/// This triggers the library or playlist to update the view for changes in the item colors.
	/// </summary>
	ICommand<ColorPair> ColorChangeFinishedCommand { get; }

	/// <summary>
	/// This is used to unlink a placeholder from the PCO playlist.
	/// </summary>
	ICommand<IProPresenterCueVM> UnlinkItemCommand { get; }
	/// <summary>
	/// Hidden items move to HiddenCueCollectionView; they are not deleted.
	/// </summary>
	ICommand<IProPresenterCueVM> HideItemCommand { get; }
	ICommand<IProPresenterCueVM> ShowItemCommand { get; }
	ICommand UnhideAllItemsCommand { get; }
	/// <summary>
	/// Changes where the active content is output.
	/// </summary>
	ICommand<OutputDestination> ChangeOutputDestinationCommand { get; }
	/// <summary>
	/// Drops a content asset into the given playlist.
	/// </summary>
	ICommand<ProPresenter.UI.ProContent.ProContentDropParameter<GeneralPlaylist>> DropProContentAssetCommand { get; }

	/// <summary>
	/// This is used when the Pro7 Media has gone missing. This will prompt the user to relink the media.
	/// </summary>
	ICommand RelinkCommand { get; }
	#endregion Commands

	/*******************************************/
	/*                  Misc                   */
	/*******************************************/
	public IDragDropCollection<IProPresenterCueVM> DropTarget { get; }

	/*******************************************/
	/*                  Methods                */
	/*******************************************/
	public void AddToActivePlaylist(IEnumerable<ProPresenterCue> cues);
	/// <summary>Creates a playlist of the cues of an imported A-Play service and makes it the active one.</summary>
	GeneralPlaylist AddAPlayPlaylist(string name, IReadOnlyList<ProPresenterCue> cues);
	/// <summary>
	/// Stores the cue under the context menu so menu commands act on it rather than on the
	/// selection.
	/// </summary>
	void HoldContextMenuDocument(IProPresenterCueVM cue);
	/// <summary>
	/// Selects the row of a cue just added; false when the cue view does not show it.
	/// </summary>
	bool SelectAddedCue(ProPresenterCue cue);
}
