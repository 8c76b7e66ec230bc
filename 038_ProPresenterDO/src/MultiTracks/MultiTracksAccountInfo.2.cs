/*
 * Holds a read-only snapshot of a MultiTracks account: identifiers, name, organization, remaining
 * song counts, and the status and date of the ChartPro and slide subscriptions. Every property is
 * get-only and set once by the constructor, so a changed account needs a new instance.
 */
using System;

namespace ProPresenter.DO.MultiTracks;

public class MultiTracksAccountInfo
{
    public string UserID { get; }
    public string CustomerID { get; }
    public string FirstName { get; }
    public string LastName { get; }
    public string Organization { get; }
    /// <summary>
    /// Counts are plain ints with no range check, so any value given, negative included, is kept as
    /// is.
    /// </summary>
    public int RemainingChartProSongs { get; }
    public int RemainingSlideSongs { get; }
    public MultiTracksSubscriptionStatus ChartProStatus { get; }
    public DateTime ChartProSubscriptionDate { get; }
    public MultiTracksSubscriptionStatus SlideProStatus { get; }
    public DateTime SlideSubscriptionDate { get; }

    /// <summary>
    /// Each argument is stored unchanged in the matching property, with no null or value
    /// validation.
    /// </summary>
    public MultiTracksAccountInfo(string userID, string customerID, string firstName, string lastName, string organization,
        int remainingChartProSongs, int remainingSlideSongs, MultiTracksSubscriptionStatus chartProStatus, DateTime chartProSubscriptionDate,
        MultiTracksSubscriptionStatus slideProStatus, DateTime slideSubscriptionDate)
    {
        UserID = userID;
        CustomerID = customerID;
        FirstName = firstName;
        LastName = lastName;
        Organization = organization;
        RemainingChartProSongs = remainingChartProSongs;
        RemainingSlideSongs = remainingSlideSongs;
        ChartProStatus = chartProStatus;
        ChartProSubscriptionDate = chartProSubscriptionDate;
        SlideProStatus = slideProStatus;
        SlideSubscriptionDate = slideSubscriptionDate;
    }
}
