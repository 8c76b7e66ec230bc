/*
 * A settable choice of presentation or announcement as the countdown source.
 */
namespace ProPresenter.DO.Slide.Links
{
    public interface ICountdownSource
    {
        SourceType Source { get; set; }
    }
}
