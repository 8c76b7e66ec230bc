/*
 * Auto-advance times for presentation and announcement; either one may be null.
 */
using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links
{
    public interface IAutoAdvanceTimeInfo
    {
        TimeSlice? Announcement { get; }

        TimeSlice? Presentation { get; }
    }
}
