/*
 * Capture state that links read: a nullable elapsed time, a status text and a status color.
 */
using System.Windows.Media;
using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links
{
    public interface ICaptureInformation
    {
        TimeSlice? ElapsedTime { get; }

        string StatusText { get; }

        Color StatusColor { get; }
    }
}
