/*
 * Holds a read-only snapshot of a MultiTracks account: identity and name fields, remaining song
 * counts, and a status plus date for each of two subscriptions, all assigned once in the
 * constructor and never changed afterward.
 */
using System;

namespace ProPresenter.DO.MultiTracks
{
    public class MultiTracksAccountInfo
    {
        #region Properties

        /// <summary>The primary unique account number.</summary>
        public string UserID { get; }

        /// <summary>The secondary unique account number.</summary>
        public string CustomerID { get; }

        /// <summary>User's first name.</summary>
        public string FirstName { get; }

        /// <summary>User's last name.</summary>
        public string LastName { get; }

        /// <summary>User's church or organization.</summary>
        public string Organization { get; }

        /// <summary>
        /// Get-only like every property here, so a changed count needs a new instance.
        /// </summary>
        public int RemainingChartProSongs { get; }

        public int RemainingSlideSongs { get; }

        /// <summary>
        /// Read together with ChartProSubscriptionDate; SlideProStatus and SlideSubscriptionDate
        /// form the second such pair.
        /// </summary>
        public MultiTracksSubscriptionStatus ChartProStatus { get; }

        public DateTime ChartProSubscriptionDate { get; }

        public MultiTracksSubscriptionStatus SlideProStatus { get; }

        public DateTime SlideSubscriptionDate { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MultiTracksAccountInfo class.
        /// </summary>
        public MultiTracksAccountInfo(string userID, string customerID, string firstName, string lastName, string organization, int remainingChartProSongs, int remainingSlideSongs, MultiTracksSubscriptionStatus chartProStatus, DateTime chartProSubscriptionDate, MultiTracksSubscriptionStatus slideProStatus, DateTime slideSubscriptionDate)
        {
            // Values are stored exactly as given, with no checks, so null strings or negative
            // counts pass through.
            UserID = userID;
            CustomerID = customerID;
            FirstName = firstName;
            LastName = lastName;
            Organization = organization;
            RemainingChartProSongs = remainingChartProSongs;
            RemainingSlideSongs = remainingSlideSongs;
            ChartProStatus = chartProStatus;
            // Dates keep whatever DateTimeKind the caller used; nothing here converts them.
            ChartProSubscriptionDate = chartProSubscriptionDate;
            SlideProStatus = slideProStatus;
            SlideSubscriptionDate = slideSubscriptionDate;
        }

        #endregion
    }
}
