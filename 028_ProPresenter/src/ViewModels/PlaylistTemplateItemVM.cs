/*
 * Wraps one GeneralPlaylist template for binding, relaying its Name changes and refusing a rename
 * to a name the service reports as already used.
 */
using Pro.Common.Components;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.Library;

namespace ProPresenter.ViewModels
{
	public class PlaylistTemplateItemVM : LinkedNotifyPropertyChangedBase, IPlaylistTemplateItemVM
	{
		private readonly IPlaylistTemplatesService _service;

		public GeneralPlaylist Template { get; }

		public string Name
		{
			get => Template.Name;
			set
			{
				// On a clash, Exist shows an alert and the name is kept; raising PropertyChanged
				// makes the bound editor reread the old name.
				if (!_service.Exist(value))
					Template.Name = value;
				else
					OnPropertyChanged(nameof(Name));
			}
		}

		public PlaylistTemplateItemVM(GeneralPlaylist template, IPlaylistTemplatesService playlistTemplatesService)
		{
			_service = playlistTemplatesService;
			Template = template;
			// Name changes on the playlist are re-raised as Name on this wrapper.
			LinkProperties(nameof(Name), nameof(Template.Name));

			Template.PropertyChanged += base.RaiseLinkedValues;
		}
	}
}
