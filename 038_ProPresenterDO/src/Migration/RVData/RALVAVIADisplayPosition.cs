namespace ProPresenter.DO.Migration.RVData;

/// <summary>
/// Which slides carry the RALVAVIA display. FirstAndLastSlide combines the first two choices.
/// </summary>
public enum RALVAVIADisplayPosition
{
    FirstSlide,
    LastSlide,
    FirstAndLastSlide,
    AllSlide
}
