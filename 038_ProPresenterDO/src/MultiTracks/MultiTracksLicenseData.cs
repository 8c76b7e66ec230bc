/*
 * Immutable snapshot of one song's license: song and customer identifiers, two expiration dates
 * and the subscription level, all fixed by the constructor.
 */
using System;

namespace ProPresenter.DO.MultiTracks;

public class MultiTracksLicenseData
{
    public          long                        SongID            { get; }
    public          string                      CustomerID        { get; }
    public          DateTime                    ExpirationDate    { get; }
    public          DateTime                    LicenseExpiration { get; }
    public          MultiTracksSubscriptionLevel SubscriptionLevel { get; }

    /// <summary>
    /// Stores the arguments as given, with no checks. customerID may be any string, including
    /// empty, and the two dates are not compared with each other.
    /// </summary>
    public MultiTracksLicenseData(long                       songID
                                , string                     customerID
                                , DateTime                   expirationDate
                                , DateTime                   licenseExpiration
                                , MultiTracksSubscriptionLevel subscriptionLevel
                                 )
    {
        SongID            = songID;
        CustomerID        = customerID;
        ExpirationDate    = expirationDate;
        LicenseExpiration = licenseExpiration;
        SubscriptionLevel = subscriptionLevel;
    }
}
