/*
 * Two enums whose numbers match the seconds in their names, e.g. ThirtySecs = 30.
 */
namespace ProPresenter.UI.Tools
{
    #region Imports

    #endregion

    public enum RVTimeFormat
    {
        /// <summary>
        /// -1 sits apart from the positive second counts below.
        /// </summary>
        UntilIRemove = -1,
        FiveSecs = 5,
        TenSecs = 10,
        FifteenSecs = 15,
        TwentySecs = 20,
        ThirtySecs = 30,
        FortyFiveSecs = 45,
        OneMinute = 60
    }

    /// <summary>
    /// Same member names and numbers as RVTimeFormat.
    /// </summary>
    public enum RVDateFormat
    {
        UntilIRemove = -1,
        FiveSecs = 5,
        TenSecs = 10,
        FifteenSecs = 15,
        TwentySecs = 20,
        ThirtySecs = 30,
        FortyFiveSecs = 45,
        OneMinute = 60
    }

}
