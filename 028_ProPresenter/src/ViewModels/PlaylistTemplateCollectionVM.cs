/*
 * Presents the saved playlist templates for binding and handles saving a playlist as a template,
 * opening the edit window and deleting selected templates. The constructor exposes the service's
 * template collection twice: Templates sorts the raw playlists, while TemplatesView sorts
 * PlaylistTemplateItemVM wrappers built by a PairedCollection. Saving runs the service's name
 * dialog, then its conflict check, then copies cloned cues into a new GeneralPlaylist, replacing
 * any same-named template at its old position. Deletion reads SelectedTemplates, which bound views
 * fill, and removes those templates from the same service collection.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.Library;
using Pro.Common.Strings;

namespace ProPresenter.ViewModels
{
	public class PlaylistTemplateCollectionVM : LinkedNotifyPropertyChangedBase, IPlaylistTemplateCollectionVM
	{
		private readonly IPlaylistTemplatesService _service;
		private readonly IProPresenterCueFactory _cueFactory;
		private readonly ILogger _logger;
		private readonly IEntityFactory _entityFactory;

		/// <summary>
		/// Built on the first Edit command and reused after that, so repeated edits show one window
		/// whose DataContext is this view model.
		/// </summary>
		private readonly Lazy<PlaylistTemplatesWindow> _editTemplatesWindow;
		private IPlaylistTemplateItemVM _selectedTemplate;

		public ICollectionView Templates { get; }
		public ICollectionView TemplatesView { get; }
		public IPlaylistTemplateItemVM SelectedTemplate { get => _selectedTemplate; set => SetValue(nameof(SelectedTemplate), ref _selectedTemplate, value); }
		public ObservableCollection<IPlaylistTemplateItemVM> SelectedTemplates { get; } = [];

		/// <summary>
		/// Each read of these command properties builds a new RelayCommand; saving is allowed only
		/// for a non-null playlist whose type is not Group.
		/// </summary>
		public ICommand<Playlist<ProPresenterCue>> SaveAsTemplateCommand => new RelayCommand<Playlist<ProPresenterCue>>(SaveAsTemplateCommandExecuted, p => p != null && p.Type != PlaylistType.Group);
		public System.Windows.Input.ICommand EditTemplatesCommand => new RelayCommand(EditTemplatesCommandExecuted);
		/// <summary>
		/// Enabled only while at least one template is selected.
		/// </summary>
		public System.Windows.Input.ICommand DeleteTemplateCommand => new RelayCommand(DeleteTemplateCommandExecuted, () => SelectedTemplates.Any());

		public PlaylistTemplateCollectionVM(IProPresenterResourceService resourceService, IProPresenterCueFactory cueFactory,
			IPlaylistTemplatesService templatesService, ILogger logger, IEntityFactory entityFactory)
		{
			_editTemplatesWindow = new Lazy<PlaylistTemplatesWindow>(() => new PlaylistTemplatesWindow().WithDataContext(this));

			_service = templatesService;
			_cueFactory = cueFactory;
			_logger = logger;
			_entityFactory = entityFactory;

			// Each template playlist is wrapped in a PlaylistTemplateItemVM; the cast throws if an
			// entry in the service collection is not a GeneralPlaylist.
			PairedCollection<IPlaylist<ProPresenterCue>, IPlaylistTemplateItemVM> pCollection = new(_service.Templates, t => new PlaylistTemplateItemVM((GeneralPlaylist)t, templatesService));
			TemplatesView = CollectionViewSource.GetDefaultView(pCollection);
			if (TemplatesView is ListCollectionView listCollectionView)
			{
				listCollectionView.SortDescriptions.Add(new SortDescription(nameof(IPlaylistTemplateItemVM.Name), ListSortDirection.Ascending));
				// Live sorting on Name moves an item when it is renamed, so the list stays ordered
				// after edits in the templates window; the comparer treats a null item or name as
				// an empty string.
				listCollectionView.IsLiveSorting = true;
				listCollectionView.LiveSortingProperties.Add(nameof(IPlaylistTemplateItemVM.Name));
				listCollectionView.CustomSort = new NaturalStringComparer<IPlaylistTemplateItemVM>(d => d?.Name ?? string.Empty);
			}

			Templates = CollectionViewSource.GetDefaultView(_service.Templates);
			if (Templates is ListCollectionView collectionView)
			{
				collectionView.SortDescriptions.Add(new SortDescription(nameof(Playlist<ProPresenterCue>.Name), ListSortDirection.Ascending));
				collectionView.IsLiveSorting = true;
				collectionView.LiveSortingProperties.Add(nameof(Playlist<ProPresenterCue>.Name));
				collectionView.CustomSort = new NaturalStringComparer<GeneralPlaylist>(d => d?.Name ?? string.Empty);
			}
		}

		#region Events
		private void SaveAsTemplateCommandExecuted(Playlist<ProPresenterCue> playlist)
		{
			if (playlist == null)
				return;

			// Both steps must succeed, so a cancelled name dialog or conflict alert stops here;
			// ResolveConflict either keeps newName for an overwrite or replaces it with a
			// duplicate name.
			if (_service.ShowSaveAsTemplateDialog(playlist.Name, out string newName) &&
				_service.ResolveConflict(newName, out newName))
			{
				// True when the resolved name still matches a template, as after choosing to
				// overwrite.
				bool existTemplate = _service.Templates.Any(p => p.Name == newName);

				GeneralPlaylist generalPlaylist = new GeneralPlaylist(_logger, _cueFactory, null, newName);
				// VelreRel playlists are converted first so the template holds only
				// standard cues.
				if (playlist is PCOPlaylist pcoPlaylist)
					playlist = PCOPlaylistHelper.ConvertToStandardPlaylist(pcoPlaylist, null, _entityFactory, _logger, _cueFactory);

				// Each cue's Clone() result is added rather than the source cue; results that are
				// not ProPresenterCue are dropped, and a null playlist yields an empty template.
				foreach (ProPresenterCue item in playlist ?? Enumerable.Empty<ProPresenterCue>())
				{
					if (item.Clone() is ProPresenterCue cloneItem)
						generalPlaylist.AddItem(cloneItem);
				}

				// Stays -1 when no template is replaced; otherwise the replaced template's
				// position is reused, e.g. overwriting the template at index 3 removes it and adds
				// the new one with index 3.
				int index = -1;
				if (existTemplate)
				{
					IPlaylist<ProPresenterCue> removePlaylist = _service.Templates.FirstOrDefault(d => d.Name == newName);

					if (removePlaylist != null)
					{
						index = _service.Templates.IndexOf(removePlaylist);
						_service.Templates.RemovePlaylists(removePlaylist.ToEnumerable());
					}

				}
				// The event is published before the template joins the collection.
				TemplatePlaylistCreateEvent.Publish(generalPlaylist);
				_service.Templates.AddPlaylist(generalPlaylist, index: index);
			}
		}

		private void EditTemplatesCommandExecuted()
		{
			// Show is non-modal, and the same window instance is shown each time.
			_editTemplatesWindow.Value.Show();
		}

		private void DeleteTemplateCommandExecuted()
		{
			// ToArray snapshots the selected templates before removal, then the selection is
			// cleared so it keeps no removed items.
			_service.Templates.RemovePlaylists(SelectedTemplates.Select(i => i.Template).ToArray());
			SelectedTemplates.Clear();
		}
		#endregion
	}
}
