namespace ProPresenter.DO.Migration.RVData;

/// <summary>
/// The duration choices of a message in the older message document; the document stores the
/// member's name as its DurationOption string.
/// </summary>
public enum RVMessageDurationOption
{
    UntilIRemove,
    FiveSecs,
    TenSecs,
    FifteenSecs,
    TwentySecs,
    ThirtySecs,
    FortyFiveSecs,
    OneMinute
}
