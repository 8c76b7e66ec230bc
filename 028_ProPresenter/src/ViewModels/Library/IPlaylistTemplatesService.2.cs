using ProPresenter.DO.Playlists;
using ProPresenter.DO.PlaylistTemplates;

namespace ProPresenter.ViewModels.Library
{
	public interface IPlaylistTemplatesService
	{
		/// <summary>
		/// Collection of templates that the name checks below work against.
		/// </summary>
		PlaylistTemplateCollection Templates { get; }

		/// <summary>
		/// Shows the name alert that is used to set the template name.
		/// </summary>
		/// <param name="name">Starting name.</param>
		/// <param name="newName">Returns new name.</param>
		bool ShowSaveAsTemplateDialog(string name, out string newName);

		/// <summary>
		/// Resolve name conflicts.
		/// </summary>
		bool ResolveConflict(string name, out string newName);

		/// <summary>
		/// Determine whether or not an item already exists.
		/// </summary>
		bool Exist(string name);
	}

}
