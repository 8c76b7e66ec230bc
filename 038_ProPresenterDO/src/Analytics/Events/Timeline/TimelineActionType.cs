namespace ProPresenter.DO.Analytics.Events.Timeline
{
    /// <summary>
    /// This enum defines all of the possible actions that a user can take on a timeline
    /// </summary>
    public enum TimelineActionType
    {
        /// <summary>
        /// Record is tracked by TimelineRecordCueEvent instead of a member here.
        /// </summary>
        Play,
        Stop,
        Reset,
    }
}
