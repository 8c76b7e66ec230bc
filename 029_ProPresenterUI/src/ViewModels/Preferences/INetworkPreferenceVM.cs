/*
 * Exposes network preferences: enable flag, name, port, role flags with their passwords, and
 * serialization to a protobuf Network message.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface INetworkPreferenceVM : INotifyPropertyChanged
	{
		bool IsEnableNetwork { get; set; }
		string NetworkName { get; set; }
		/// <summary>
		/// Nullable, so an empty entry can be told apart from a number; AutoPort is a separate
		/// read-only value.
		/// </summary>
		int? Port { get; set; }
		int AutoPort { get; }
		string IpAddress { get; }
		bool IsEnableMasterControl { get; set; }
		ObservableCollection<string> MasterControlNodeType { get; }
		bool IsEnableProPresenterRemote { get; set; }
		bool IsController { get; set; }
		bool IsObserver { get; set; }
		bool IsEnableStageDisplayApp { get; set; }
		string ControllerPassword { get; set; }
		string ObserverPassword { get; set; }
		string StageDisplayAppPwd { get; set; }
		INetworkLinkVM NetworkLinkVM { get; }
		/// <summary>
		/// Returns a single pass or fail result over the password settings.
		/// </summary>
		bool ValidatePassword();

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		Network Serialize();
	}
}
