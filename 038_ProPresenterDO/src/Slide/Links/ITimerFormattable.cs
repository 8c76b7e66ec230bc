/*
 * Marks types that expose timer link formatting data.
 */
namespace ProPresenter.DO.Slide.Links
{
    public interface ITimerFormattable
    {
        TimerLinkFormatData FormatData { get; }
    }
}
