/*
 * Holds the template collection and runs the dialogs used when saving or renaming templates: the
 * modal name prompt, the three-way conflict alert and the plain duplicate-name alert.
 */
using System.Linq;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.LibraryView;
using ProPresenter.ViewModels.Library;
using Pro.Common.Strings;
using ProPresenter.DO.Cues;

namespace ProPresenter.ViewModels
{
	public class PlaylistTemplatesService : IPlaylistTemplatesService
	{
		public PlaylistTemplateCollection Templates { get; }

		public PlaylistTemplatesService(PlaylistTemplateCollection templates)
		{
			Templates = templates;
		}

		public bool ShowSaveAsTemplateDialog(string name, out string newName)
		{
			// newName falls back to the passed name when the dialog is not confirmed, and also
			// seeds the window's field.
			newName = name;

			SaveAsTemplateWindow window = new()
			{
				TemplateName = newName
			};

			if (window.ShowDialog() == true)
			{
				newName = window.TemplateName;
				return true;
			}

			return false;
		}

		public bool ResolveConflict(string name, out string newName)
		{
			newName = name;
			bool existTemplate = Templates.Any(p => p.Name == name);

			if (existTemplate)
			{
				string message = LocalizedStrings.Get("LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message", newName) +
					"\n\n" +
					LocalizedStrings.Get("LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_info", newName);

				FileExistsResult? result = MessageDialogService.ShowDialog(string.Empty, message,
					FileExistsResult.AddNewVersion | FileExistsResult.WriteOver | FileExistsResult.Cancel, FileExistsResult.WriteOver);
				// A dialog closed without a choice (null) or Cancel returns false; WriteOver keeps
				// the name so the caller replaces the existing template, while AddNewVersion
				// derives a name with DuplicateName against the current template names.
				if (result is { } value && value != FileExistsResult.Cancel)
				{
					newName = value == FileExistsResult.WriteOver ? name : name.DuplicateName(Templates, t => t.Name);
					return true;
				}

				return false;
			}
			// With no clash, the name is accepted as given.
			return true;
		}

		public bool Exist(string name)
		{
			bool existTemplate = Templates.Any(p => p.Name == name);
			// Only the alert is shown here; the caller decides what to do with the result.
			if (existTemplate)
				MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message", name), DefaultButtons.OK, DefaultButtons.OK);
			return existTemplate;
		}
	}
}
