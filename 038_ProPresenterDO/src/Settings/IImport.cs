using System.ComponentModel;
using Pro.Common.Time;
using Pro.DO.Triggering;
using Pro.ssAPI;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Settings
{
	/// <summary>
	/// Provides a common interface for importing to a presentation from the MasterList.
	/// </summary>
	public interface IImport : INotifyPropertyChanged
	{
	    /// <summary>
	    /// Gets or sets the behavior for audio when imporing.
	    /// </summary>
	    AudioBehaviorType AudioPlaybackBehavior { get; set; }

		/// <summary>
		/// Gets or sets the image trigger scale behavior.
		/// </summary>
		ScaleBehavior BackgroundScaleBehavior { get; set; }

		/// <summary>
		/// Gets or sets the image atom scale behavior.
		/// </summary>
		ScaleBehavior ForegroundScaleBehavior { get; set; }

		/// <summary>
		/// Gets or sets the global image auto trigger time.
		/// </summary>
		TimeSlice ImageDurationTime { get; set; }

		/// <summary>
		/// Gets or sets the image layer.
		/// </summary>
		ImportLayer ImageLayer { get; set; }
		
	    /// <summary>
	    /// Gets or sets the behavior for the next item after an image when importing.
	    /// </summary>
	    CompletionTargetType ImageNextBehavior { get; set; }

		/// <summary>
		/// Gets or sets the image duration type.
		/// </summary>
		ImportDurationType ImportDurationType { get; set; }

		/// <summary>
		/// Gets or sets the random maximum time for the image duration.
		/// </summary>
		int RandomMaxTime { get; set; }

		/// <summary>
		/// Gets or sets the random mimimum time for the image duration.
		/// </summary>
		int RandomMinTime { get; set; }

		/// <summary>
		/// Gets or sets the video end behavior.
		/// </summary>
		EndBehaviorType VideoEndBehavior { get; set; }

		/// <summary>
		/// Gets or sets the video layer.
		/// </summary>
		ImportLayer VideoLayer { get; set; }

		/// <summary>
		/// Gets or sets the behavior for the next item after a video when importing.
		/// </summary>
		CompletionTargetType VideoNextBehavior { get; set; }

		/// <summary>
		/// Gets or sets the video playback behavior.
		/// </summary>
		PlaybackBehaviorType VideoPlaybackBehavior { get; set; }

#region Logic

		/// <summary>
		/// Applies the import settings to a cue.
		/// </summary>
		void ApplyImportSettings(MediaCue mediaCue);

#endregion
	}
}
