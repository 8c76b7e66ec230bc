using System.ComponentModel;
using System.Windows.Input;

using Pro.DO.Label;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;

using ProPresenter.DO.Label;

namespace ProPresenter.UI.ViewModels.Preferences
{
	/// <summary>
	///   Represents the view model for the label preferences
	/// </summary>
	public interface ILabelPreferenceVM : INotifyPropertyChanged
	{
		/// <summary>
		///   The collection of slide labels
		/// </summary>
		SlideLabelCollection SlideLabels { get; }

		/// <summary>
		///   The collection of group labels
		/// </summary>
		GroupLabelCollection GroupLabels { get; }

		/// <summary>
		///   True when the next new instance should be renamed
		/// </summary>
		bool RenameNextItem { get; set; }

		/// <summary>
		///   The command to add a new slide label
		/// </summary>
		ICommand AddSlideLabelCommand { get; }

		/// <summary>
		///   The selected slide label
		/// </summary>
		ActionLabel SelectedSlideLabel { get; set; }

		/// <summary>
		///   The command to delete a slide label
		/// </summary>
		ICommand DeleteSlideLabelCommand { get; }

		/// <summary>
		///   The command to add a new group label
		/// </summary>
		ICommand AddGroupLabelCommand { get; }

		/// <summary>
		///   The selected group label
		/// </summary>
		GroupLabel SelectedGroupLabel { get; set; }

		/// <summary>
		///   The command to delete a group label
		/// </summary>
		ICommand DeleteGroupLabelCommand { get; }

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		Groups Serialize();
	}
}
