/*
 * Holds a presentation's licensing data (song ID, customer ID, tether and license expiration
 * dates, subscription level) and keeps it in two-way sync with the presentation entity's licensing
 * value through object binders. AppendBinding attaches the top-level binding. Going from
 * presentation to entity, it builds a new licensing entity and fills it from this extension. Going
 * from entity to presentation, it reuses or creates the extension and fills it from the entity, or
 * swaps in a default extension when no licensing is present. Every entity-to-extension update and
 * every deserialization ends with CheckAuthorization, which raises change notifications for the
 * ownership, expiry and availability getters computed from the App settings.
 */
using System;
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Settings;
using Pro.Entity.Extensions;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Presentation;

/// <summary>Custom presentation extensions for special features.</summary>
public class MultiTracksPresentationExtension : NotifyPropertyChangedBase, IPresentationExtension
{
    public static void AppendBinding(ObjectBinder<PresentationBase, Pro.Entity.IPresentation> binder, IEntityFactory entityFactory)
    {
        // The left change source is null and typed as Unit, so only changes to the entity's
        // licensing value are observed; the first callback pushes from presentation to entity, the
        // second from entity to presentation.
        binder.Bind<Unit, Pro.Entity.IPresentation.Types.IMultiTracksLicensing>(
            null,
            r => r.MultiTracksLicensing.WhenValueChanges,
            (l, r) =>
            {
                // When the presentation carries some other extension type, nothing is written, so
                // the entity's licensing value is left as it was.
                if (l.Extension is MultiTracksPresentationExtension mt)
                {
                    // A fresh licensing entity replaces any previous one, and the new binder is
                    // created against this new instance rather than the old one.
                    var mtEntity = entityFactory.Create<Pro.Entity.IPresentation.Types.IMultiTracksLicensing>();
                    r.MultiTracksLicensing.Set(mtEntity);

                    // The binder lives as long as the entity it is registered with, so replacing
                    // the licensing entity ties the old binder's disposal to the old entity.
                    var licensingBinder = CreateLicensingBinder(mt, mtEntity);
                    
                    // Keep one direction synced
                    licensingBinder.InitializeRightFromLeft();

                    // Register the binder for clean disposal with our entity
                    mtEntity.RegisterLinkedDisposable(licensingBinder);
                }
            },
            (r, l) =>
            {
                // A null licensing value, or a presentation that is not an extension host, falls
                // through to the reset at the end of this callback.
                if (r.MultiTracksLicensing.Value is { } value)
                {
                    // The host check is required because every constructor takes an
                    // IPresentationExtensionHost.
                    if (l is IPresentationExtensionHost host)
                    {
                        var mt = l.Extension as MultiTracksPresentationExtension;

                        if (mt is null)
                        {
                            // The new extension starts with the field defaults (-1, empty string,
                            // DateTime.MinValue, ChartPro) until InitializeLeftFromRight
                            // overwrites them from the entity.
                            mt = new MultiTracksPresentationExtension(host);
                            l.SetExtension(mt);
                        }

                        // Keep one direction synced
                        var mtBinder = CreateLicensingBinder(mt, value);

                        mtBinder.InitializeLeftFromRight();

                        // Register the binder for clean disposal with our entity
                        value.RegisterLinkedDisposable(mtBinder);

                        // The return skips the reset below, which would otherwise discard the
                        // extension just bound.
                        return;
                    }
                }

                // The reset only replaces a MultiTracks extension, so extensions of other types
                // stay in place when licensing is absent.
                if (l.Extension is MultiTracksPresentationExtension)
                {
                    l.SetExtension(new DefaultPresentationExtension());
                }
            });
    }

    /// <summary>
    /// Binds each of the five licensing properties pairwise; in every entity-to-extension direction
    /// the value is assigned first and CheckAuthorization runs afterwards, so the derived getters
    /// are re-notified with the new value.
    /// </summary>
    private static IReadOnlyObjectBinder CreateLicensingBinder(MultiTracksPresentationExtension mt,
                                                               Pro.Entity.IPresentation.Types.IMultiTracksLicensing mtEntity)
    {
        var mtBinder = new ObjectBinder<MultiTracksPresentationExtension, Pro.Entity.IPresentation.Types.IMultiTracksLicensing
        >(mt, mtEntity);

        mtBinder.Bind(
            l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.SongID)),
            r => r.SongIdentifier.WhenValueChanges,
            (l, r) => r.SongIdentifier.Set(l.SongID),
            (r, l) =>
            {
                l.SongID = r.SongIdentifier.Value;
                l.CheckAuthorization();
            });

        mtBinder.Bind(
            l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.CustomerID)),
            r => r.CustomerIdentifier.WhenValueChanges,
            (l, r) => r.CustomerIdentifier.Set(l.CustomerID),
            (r, l) =>
            {
                l.CustomerID = r.CustomerIdentifier.Value;
                l.CheckAuthorization();
            });

        // The timestamp is built from whole Unix seconds with zero nanoseconds, so any fraction of
        // a second in the DateTime is dropped when it is written to the entity.
        mtBinder.Bind(
            l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.AuthorizationTetherExpiration)),
            r => r.ExpirationDate.WhenValueChanges,
            (l, r) => r.ExpirationDate.Set(new Timestamp(l.AuthorizationTetherExpiration.ToUnixTimestamp(), 0)),
            (r, l) =>
            {
                // A null expiration on the entity maps to DateTime.MinValue, the same as the field
                // default, which IsTetherExpired then treats as expired.
                l.AuthorizationTetherExpiration = r.ExpirationDate.Value switch
                {
                    {} exp => exp.Seconds.FromUnixTimestamp(),
                    _ => DateTime.MinValue
                };
                
                l.CheckAuthorization();
            });
        
        mtBinder.Bind(
            l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.AuthorizationLicenseExpiration)),
            r => r.LicenseExpiration.WhenValueChanges,
            (l, r) => r.LicenseExpiration.Set(new Timestamp(l.AuthorizationLicenseExpiration.ToUnixTimestamp(), 0)),
            (r, l) =>
            {
                // The null case is handled the same way as the tether expiration above, giving
                // DateTime.MinValue and therefore an expired license.
                l.AuthorizationLicenseExpiration = r.LicenseExpiration.Value switch
                {
                    {} exp => exp.Seconds.FromUnixTimestamp(),
                    _ => DateTime.MinValue
                };
                l.CheckAuthorization();
            });
        
        mtBinder.Bind(
            l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.SubscriptionLevel)),
            r => r.Subscription.WhenValueChanges,
            (l, r) => r.Subscription.Set(l.SubscriptionLevel.ToEntitySubscription()),
            (r, l) =>
            {
                // The entity subscription is converted back with the same extension method that
                // DeserializeFrom uses for the proto value.
                l.SubscriptionLevel = r.Subscription.Value.ToMultiTracksSubscriptionLevel();
                l.CheckAuthorization();
            });

        return mtBinder;
    }

    /// <summary>
    /// Used when binding creates an extension from the entity; all licensing fields keep their
    /// declared defaults.
    /// </summary>
    public MultiTracksPresentationExtension(IPresentationExtensionHost host) { _host = host; }


    public MultiTracksPresentationExtension(IPresentationExtensionHost host,
                                            long songID,
                                            string customerID,
                                            DateTime expirationDate,
                                            DateTime licenseExpiration,
                                            MultiTracksSubscriptionLevel subscriptionLevel) :
        this(host)
    {
        _songID = songID;
        _customerID = customerID;
        _authorizationExpirationDate = expirationDate;
        _authorizationLicenseExpiration = licenseExpiration;
        _subscriptionLevel = subscriptionLevel;
    }

    /// <summary>
    /// Supplies both the App settings read by the derived getters and the
    /// NotifyExtensionDataModified callback used by the licensing setters.
    /// </summary>
    private readonly IPresentationExtensionHost _host;
    internal IApp App => _host.App;

#region IPresentationExtension
    /// <inheritdoc/>
    public PresentationType PresentationType => PresentationType.MultiTracks;
#endregion
#region Copy Presentation
    /// <inheritdoc/>
    public ICopyPresentationIdentifier CopyIdentifier { get { return new MultiTracksCopyPresentationIdentifier(this.SongID); } }
#endregion
#region MultiTracks Properties
    /// <summary>
    /// A value of -1 marks an extension whose song ID has not yet been set from the entity or the
    /// proto.
    /// </summary>
    private long _songID = -1;
    /// <summary>Gets the song ID for the song.</summary>
    public long SongID
    {
        get { return _songID; } 
        // SetValue receives the host callback, so each change to the song ID also signals the host
        // that extension data was modified.
        internal set { SetValue(nameof(SongID), ref _songID, value, _host.NotifyExtensionDataModified); }
    }

    private string _customerID = string.Empty;
    /// <summary>Gets or sets the customer ID for the associated performance.</summary>
    public string CustomerID
    {
        get { return _customerID; }
        internal set { SetValue(nameof(CustomerID), ref _customerID, value, _host.NotifyExtensionDataModified); }
    }

    private DateTime _authorizationExpirationDate = DateTime.MinValue;
    /// <summary>Subscription expiration specific to the associated performance.</summary>
    public DateTime AuthorizationTetherExpiration
    {
        get { return _authorizationExpirationDate; }
        internal set { SetValue(nameof(AuthorizationTetherExpiration), ref _authorizationExpirationDate, value, _host.NotifyExtensionDataModified); }
    }

    private DateTime _authorizationLicenseExpiration = DateTime.MinValue;
    /// <summary>Authorization license expiration specific to the associate performnace.</summary>
    public DateTime AuthorizationLicenseExpiration
    {
        get { return _authorizationLicenseExpiration; }
        internal set { SetValue(nameof(AuthorizationLicenseExpiration), ref _authorizationLicenseExpiration, value, _host.NotifyExtensionDataModified); }
    }

    private MultiTracksSubscriptionLevel _subscriptionLevel = MultiTracksSubscriptionLevel.ChartPro;
    /// <summary>Gets the subscription level attached to the presentation.</summary>
    public MultiTracksSubscriptionLevel SubscriptionLevel
    {
        get { return _subscriptionLevel; }
        internal set { SetValue(nameof(SubscriptionLevel), ref _subscriptionLevel, value, _host.NotifyExtensionDataModified); }
    }

    /// <summary>Determines if the used presentation is owned by the currently signed in customer.</summary>
    public bool OwnedByCurrentCustomer { get { return !App.MultiTracksSimulateNonOwned && App.MultiTracksCustomerID == CustomerID; } }

    /// <summary>Determines if the tethered content has expired.</summary>
    public bool IsTetherExpired
    {
        get
        {
            // Only the date parts are compared. For example, an expiration at 23:00 today is not
            // yet expired, while any time yesterday is. The simulate flag in App forces true
            // whatever the stored date.
            return App.MultiTracksSimulateExpired ? true : AuthorizationTetherExpiration.Date < System.DateTime.Today;
        }
    }

    /// <summary>Determines if the licensed content has expired.</summary>
    public bool IsLicenseExpired
    {
        get
        {
            // The rule matches IsTetherExpired but applies to the license date; the default
            // MinValue always counts as expired.
            return App.MultiTracksSimulateExpired ? true : (AuthorizationLicenseExpiration.Date < System.DateTime.Today);
        }
    }

    /// <summary>Determines if the presentation is available and useable under the current signed in application settings.</summary>
    public bool IsAvailable
    {
        get
        {
            // Reads the App's subscription level, not this presentation's SubscriptionLevel, and
            // checks only the tether expiry and ownership; license expiry does not affect
            // availability.
            if ((App.MultiTracksSubscriptionLevel == ProPresenter.DO.MultiTracks.MultiTracksSubscriptionLevel.ChartPro) || (App.MultiTracksSubscriptionLevel == ProPresenter.DO.MultiTracks.MultiTracksSubscriptionLevel.SlidePro))
                return !IsTetherExpired && OwnedByCurrentCustomer;
            else   
                return false;
        }
    }

    /// <summary>
    /// A transient UI flag; it is not bound, serialized or cloned.
    /// </summary>
    private bool _isCheckingAccountStatus;

    /// <summary>Gets or sets whether the application is currently calling the refresh account API.</summary>
    public bool IsCheckingAccountStatus
    {
        get { return _isCheckingAccountStatus; }
        // No host callback is passed here, so toggling the flag does not mark the extension data
        // as modified.
        set { SetValue(nameof(IsCheckingAccountStatus), ref _isCheckingAccountStatus, value); }
    }
#endregion
#region Serialization
    /// <inheritdoc/>
    public void SerializeInto(RVProtoData.Presentation proto)
    {
        // Replaces the proto's licensing block wholesale with the five values, and the dates go
        // through ToTimeStamp.
        proto.MultiTracksLicensing = new Pro.SerializationInterop.RVProtoData.Presentation.Types.MultiTracksLicensing()
        {
            SongIdentifier = this.SongID,
            CustomerIdentifier = this.CustomerID,
            ExpirationDate = this.AuthorizationTetherExpiration.ToTimeStamp(),
            LicenseExpiration = this.AuthorizationLicenseExpiration.ToTimeStamp(),
            Subscription = this.SubscriptionLevel.ToProtoSubcription()
        };
    }

    /// <inheritdoc/>
    public void DeserializeFrom(RVProtoData.Presentation proto)
    {
        Pro.SerializationInterop.RVProtoData.Presentation.Types.MultiTracksLicensing? licensing = proto.MultiTracksLicensing;
        // A proto without licensing leaves every current value unchanged and skips
        // CheckAuthorization.
        if (licensing is null)
            return;
        this.SongID = licensing.SongIdentifier;
        this.CustomerID = licensing.CustomerIdentifier;
        this.AuthorizationTetherExpiration = licensing.ExpirationDate.ToDateTime();

        // A missing license expiration in the proto becomes DateTime.MinValue, the same as the
        // binder's null handling.
        this.AuthorizationLicenseExpiration = licensing.LicenseExpiration is RVProtoData.Timestamp timestamp ? timestamp.ToDateTime() : DateTime.MinValue;
        this.SubscriptionLevel = licensing.Subscription.ToMultiTracksSubscriptionLevel();

        // Runs once after all five setters so the derived getters are re-notified with the final
        // values.
        this.CheckAuthorization();
    }
#endregion
#region Cloning
    /// <inheritdoc/>
    public IPresentationExtension Clone(IPresentationExtensionHost host)
    {
        // Copies the five licensing values onto the new host; IsCheckingAccountStatus starts as
        // false on the clone.
        return new MultiTracksPresentationExtension(host, SongID, CustomerID, AuthorizationTetherExpiration, AuthorizationLicenseExpiration, SubscriptionLevel);
    }
#endregion

    /// <summary>Updates the extension with the authorization.</summary>
    /// <param name="customerID">The customer ID for the signed-in account.</param>
    /// <param name="tetherExpiration">The association expiration date.</param>
    /// <param name="licenseExpiration">The file acquisition license expiration date.</param>
    internal void RefreshAuthorization(string customerID, DateTime tetherExpiration, DateTime licenseExpiration)
    {
        // Each setter notifies the host of modified data on its own, and the authorization
        // notifications follow once at the end.
        this.CustomerID = customerID;
        this.AuthorizationTetherExpiration = tetherExpiration;
        this.AuthorizationLicenseExpiration = licenseExpiration;

        this.CheckAuthorization();
    }

    /// <summary>Checks the current customer ID and expiration against the inputted values.</summary>
    public void CheckAuthorization()
    {
        // Nothing is computed or stored here. Raising these four notifications makes listeners
        // re-read the getters, which evaluate against the current App settings and fields at the
        // moment they are read.
        OnPropertyChanged(nameof(OwnedByCurrentCustomer));
        OnPropertyChanged(nameof(IsTetherExpired));
        OnPropertyChanged(nameof(IsLicenseExpired));
        OnPropertyChanged(nameof(IsAvailable));
    }
}
