using System.Windows.Media;
using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// The state of the timecode input at one moment, as text and fill links show it.
    /// </summary>
    public class TimecodeInformation : ITimecodeInformation
    {
        public TimeSlice? ElapsedTime { get; init; }

        public Color? StatusColor { get; init; }

        public double Fps { get; init; }
    }
}
