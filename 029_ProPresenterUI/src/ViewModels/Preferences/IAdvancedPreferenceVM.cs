using System.ComponentModel;
using System.Windows.Input;

using Pro.DO.Storage;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;

using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.Preferences
{
	/// <summary>
	///   Represents the view model for the advanced preferences
	/// </summary>
	public interface IAdvancedPreferenceVM : INotifyPropertyChanged
	{
		bool SuppressVideoStart { get; set; }
		ForegroundMediaAudioBehavior PresentationForegroundMediaAudioBehavior { get; set; }
		ForegroundMediaAudioBehavior AnnouncementForegroundMediaAudioBehavior { get; set; }
		/// <summary>
		/// When false, ManageMediaAutomatically cannot be turned on, so the view should disable
		/// that option.
		/// </summary>
		bool CanManageMediaAutomatically { get; }
		bool ManageMediaAutomatically { get; set; }

		bool EnableSearchRoots { get; set; }
		/// <summary>
		/// Only consulted while EnableSearchRoots is true.
		/// </summary>
		ISearchRootCollection SearchRoots { get; }

		ICommand ChangeBaseFolderCommand { get; }

		/// <summary>
		///   Gets the support file directory path
		/// </summary>
		string SupportFilesDirectory { get; }

		bool NDIShowSources { get; set; }
		/// <summary>
		/// Free-text NDI finder settings; UpdateNDIFinderSettingsCommand applies them, so edits
		/// alone do not reach the finder.
		/// </summary>
		string NDIReceiveGroups { get; set; }
		string NDIAdditionalSearchIPs { get; set; }
		ICommand UpdateNDIFinderSettingsCommand { get; }

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		Advanced Serialize();
	}
}
