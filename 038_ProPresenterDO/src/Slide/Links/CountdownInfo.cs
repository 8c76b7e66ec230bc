using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links
{
	/// <summary>
	/// All the info needed for a countdown dataLink to operate
	/// </summary>
	public struct CountdownData
	{
		/// <summary>
		/// The time remaining
		/// </summary>
		public TimeSlice TimeRemaining { get; set; }

		/// <summary>
		/// Whether it loops/auto-times-out at zero
		/// </summary>
		public bool IsLooping { get; set; }

		/// <summary>
		/// Creates a new countdown data using the given values
		/// </summary>
		/// <param name="timeRemaining">The time remaining</param>
		/// <param name="isLooping">Whether it loops or not</param>
		public CountdownData(TimeSlice timeRemaining, bool isLooping = false)
		{
			// Being a struct, a CountdownData read through a CountdownInfo property is a copy.
			// Setting IsLooping on that copy never reaches the stored value.
			TimeRemaining = timeRemaining;
			IsLooping = isLooping;
		}
	}

	/// <summary>
	/// Info for the countdown data link
	/// </summary>
	public class CountdownInfo : ICountdownInfo
	{
		/// <summary>
		/// The info for the presentation countdown timer
		/// </summary>
		public CountdownData Presentation { get; set; }

		/// <summary>
		/// The info for the announcement countdown timer
		/// </summary>
		public CountdownData Announcement { get; set; }

		/// <summary>
		/// The info for the audio countdown timer
		/// </summary>
		public CountdownData Audio { get; set; }

		/// <summary>
		/// Creates a new instance of the countdown info data
		/// </summary>
		public CountdownInfo()
		{ }

		/// <summary>
		/// Creates a new instance of countdown info data in one go
		/// </summary>
		/// <param name="presentation">The presentation's time remaining</param>
		/// <param name="presentationIsLooping">Whether the presentation data is looping</param>
		/// <param name="announcement">The announcement's time remaining</param>
		/// <param name="announcementIsLooping">Whether the announcement data is looping</param>
		/// <param name="audio">The audio's time remaining</param>
		/// <param name="audioIsLooping">Whether the audio countdown is looping</param>
		public CountdownInfo(TimeSlice presentation, bool presentationIsLooping, TimeSlice announcement, bool announcementIsLooping, TimeSlice audio, bool audioIsLooping)
		{
			// To change one timer, replace the whole struct value as done here. A parameterless
			// CountdownInfo leaves all three timers as default values, with IsLooping false.
			Presentation = new(presentation, presentationIsLooping);
			Announcement = new(announcement, announcementIsLooping);
			Audio = new(audio, audioIsLooping);
		}
	}
}
