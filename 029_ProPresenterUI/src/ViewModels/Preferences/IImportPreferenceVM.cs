using System.ComponentModel;

using Pro.Common.Time;
using Pro.DO.Triggering;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;
using Pro.ssAPI;

using ProPresenter.DO.Media;
using ProPresenter.DO.Preferences;

using BE = Pro.DO.Triggering.AudioBehaviorType;
using EP = Pro.ssAPI.PlaybackBehaviorType;
using ST = Pro.ssAPI.EndBehaviorType;

namespace ProPresenter.UI.ViewModels.Preferences
{
	// The sibling namespace ViewModels.Import would otherwise hide the protobuf type.
	using Import = Pro.SerializationInterop.RVProtoData.Preferences.Types.Import;
	/// <summary>
	///   Represents the view model for the import preferences
	/// </summary>
	public interface IImportPreferenceVM : INotifyPropertyChanged
	{
		/// <summary>
		/// Scale behaviour applied to newly imported media, split between background and
		/// foreground.
		/// </summary>
		ScaleBehavior BackgroundScaleBehavior { get; set; }
		ScaleBehavior ForegroundScaleBehavior { get; set; }

		ImportLayer ImageLayer { get; set; }
		ImportDurationType ImportDurationType { get; set; }

		TimeSlice ImageDurationTime { get; set; }

		/// <summary>
		/// Bounds of a random image duration, used when ImportDurationType selects a random length;
		/// the minimum should not exceed the maximum.
		/// </summary>
		int RandomMinTime { get; set; }
		int RandomMaxTime { get; set; }

		/// <summary>
		/// When false, ImageNextBehavior has no effect and the view disables it.
		/// </summary>
		bool IsImageNextBehaviorEnabled { get; }

		CompletionTargetType ImageNextBehavior { get; set; }

		ImportLayer VideoLayer { get; set; }

		EP VideoPlaybackBehavior { get; set; }
		/// <summary>
		/// When false, VideoEndBehavior and VideoNextBehavior have no effect and the view disables
		/// them.
		/// </summary>
		bool IsVideoEndAndNextBehaviorEnabled { get; }
		ST VideoEndBehavior { get; set; }
		CompletionTargetType VideoNextBehavior { get; set; }
		BE AudioPlaybackBehavior { get; set; }

		/// <summary>
		///   Serializes the current contents to a protobuf type
		/// </summary>
		/// <returns>This object as a protobuf type</returns>
		Import Serialize();
	}
}
