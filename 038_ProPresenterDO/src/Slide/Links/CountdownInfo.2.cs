using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links;

/// <inheritdoc />
public class CountdownInfo : ICountdownInfo
{
    /// <inheritdoc />
    public CountdownData Presentation {  get; set; }

    /// <inheritdoc />
    public CountdownData Announcement { get; set; }

    /// <inheritdoc />
    public CountdownData Audio { get; set; }

    /// <summary>
    /// Initializes a new instace of <see cref="CountdownInfo" />
    /// </summary>
    public CountdownInfo() { }

    /// <summary>
    /// Initializes a new instance of <see cref="CountdownInfo"/>
    /// </summary>
    /// <param name="presentation">The time remaining in the presentation</param>
    /// <param name="presentationIsLooping">If the presentation is looping</param>
    /// <param name="announcement">The time remaining in the announcement</param>
    /// <param name="announcementIsLooping">If the announcement is looping</param>
    /// <param name="audio">The time remaining in the audio</param>
    /// <param name="audioIsLooping">If the audio is looping</param>
    public CountdownInfo(TimeSlice presentation, bool presentationIsLooping, TimeSlice announcement, bool announcementIsLooping, TimeSlice audio, bool audioIsLooping)
    {
        // Each countdown is a struct, so assigning it copies the data; changing the property later
        // replaces the whole pair.
        this.Presentation = new CountdownData(presentation, presentationIsLooping);
        // The parameterless constructor leaves all three countdowns at their default values, with
        // no time and no looping.
        this.Announcement = new CountdownData(announcement, announcementIsLooping);
        // Time and loop flag are paired by position, so swapping arguments silently mixes up
        // countdowns.
        this.Audio = new CountdownData(audio, audioIsLooping);
    }
}
