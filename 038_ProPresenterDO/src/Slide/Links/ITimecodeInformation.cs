/*
 * Timecode state: a nullable elapsed time, a nullable status color and an Fps rate.
 */
using System.Windows.Media;
using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links
{
    public interface ITimecodeInformation
    {
        TimeSlice? ElapsedTime { get; }

        Color? StatusColor { get; }

        double Fps { get; }
    }
}
