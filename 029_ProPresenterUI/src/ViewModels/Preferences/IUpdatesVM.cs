using System.ComponentModel;
using System.Windows.Input;

using static Pro.SerializationInterop.RVProtoData.Preferences.Types;

namespace ProPresenter.UI.ViewModels.Preferences
{
	// The sibling namespace ViewModels.Updates would otherwise hide the protobuf type.
	using Updates = Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates;
	/// <summary>
	/// Contract for the application update screen.
	/// </summary>
	public interface IUpdatesVM : INotifyPropertyChanged
	{
		string InstalledVersion { get; }
		string UpdateDate { get; }
		bool NotifyUpdatesAvailable { get; set; }
		UpdateChannel SelectedChannel { get; set; }
		/// <summary>
		/// Enables DownloadUpdateCommand.
		/// </summary>
		bool HasUpdates { get; }

		ICommand CheckUpdatesCommand { get; }
		ICommand ShowReleaseNotesCommand { get; }
		ICommand DownloadUpdateCommand { get; }

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		Updates Serialize();
	}
}
