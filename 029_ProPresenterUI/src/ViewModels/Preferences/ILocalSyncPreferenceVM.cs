using System.ComponentModel;
using System.Windows.Input;

using static Pro.SerializationInterop.RVProtoData.Preferences.Types;

using ProPresenter.DO.Sync.Local;

namespace ProPresenter.UI.ViewModels.Preferences
{
	/// <summary>
	/// Contract for syncing with a shared local folder.
	/// </summary>
	public interface ILocalSyncPreferenceVM : INotifyPropertyChanged
	{
		ISyncController SyncController { get; }

		string Source { get; set; }

		bool IncludeLibraries { get; set; }
		bool IncludePlaylists { get; set; }
		bool IncludeThemes { get; set; }
		bool IncludeMedia { get; set; }
		bool IncludeConfiguration { get; set; }
		/// <summary>
		/// Set the direction of the sync; ReplaceFiles decides whether existing files are
		/// overwritten.
		/// </summary>
		bool SyncDown { get; set; }
		bool SyncUp { get; set; }
		bool ReplaceFiles { get; set; }

		ICommand AddSourceCommand { get; }
		/// <summary>
		/// Runs a sync with the current include options and Source.
		/// </summary>
		ICommand SyncCommand { get; }

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		Sync Serialize();
	}
}
