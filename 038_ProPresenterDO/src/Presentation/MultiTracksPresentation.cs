/*
 * Presentation variant that holds MultiTracks licensing data (song, customer, tether and license
 * expiry, subscription level) and reports whether it can be used. The data arrives three ways:
 * proto load through DeserializeMultiTracksLicensing, two-way binding to an IMultiTracksLicensing
 * entity set up in Bind, and RefreshAuthorization. Those paths call CheckAuthorization, which only
 * raises a change notice for IsAvailable so that listeners re-read it against the app's current
 * customer and subscription. App flags can blank the customer or the expiry dates on load to
 * simulate songs that are not owned or have expired.
 */
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IPresentation.Types;
using Pro.DO.Utility;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Localization;
using Pro.Common.Utility;
using Pro.UI.DialogService;
using Pro.Common;
using Pro.DO.Transitions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ProPresenter.DO.MultiTracks;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using Pro.DO.Triggering;
using System.Reactive;

namespace ProPresenter.DO.Presentation;

[Localizable(false)]
public class MultiTracksPresentation : CustomPresentation
{
    /// <summary>
    /// Starts at -1, while a missing licensing entity resets it to 0 in Bind.
    /// </summary>
    private long _songID = -1;
    private string _customerID = string.Empty;
    private DateTime _authorizationExpirationDate = DateTime.MinValue;
    private DateTime _authorizationLicenseExpiration = DateTime.MinValue;
    private MultiTracksSubscriptionLevel _subscriptionLevel = MultiTracksSubscriptionLevel.ChartPro;
    /// <summary>
    /// Transient UI state with no DataMember, so it is not saved with the presentation.
    /// </summary>
    private bool _isCheckingAccountStatus;

    // Serialized Properties Binding ----------------------------------------------

    public override ObjectBinder<PresentationBase, Pro.Entity.IPresentation> Bind(IUiScheduler scheduler, IProPresenterDOFactoryProvider factoryProvider, IActionBinderFactory actionBinderFactory, Pro.Entity.IPresentation entityDoc)
    {
        // The base binder covers the common presentation fields; licensing is added on top of it
        // as a nested entity.
        ObjectBinder<PresentationBase, Pro.Entity.IPresentation> presentationBinder = base.Bind(scheduler, factoryProvider, actionBinderFactory, entityDoc);

        // bind the licensing entity as a linked object with its own lifetime

        presentationBinder.Bind<Unit, Unit>
        (
            leftToRightSelector: null,
            rightToLeftSelector: r => r.MultiTracksLicensing.WhenValueChanges.ToUnit(),
            sideEffectLeftToRight: (l, r) =>
            {
                if (l is MultiTracksPresentation mtPresentation)
                {
                    // Going object to entity, a fresh licensing entity is created and put in the
                    // slot, then filled from this object's current values.
                    IMultiTracksLicensing licensing = factoryProvider.EntityFactory.Create<IMultiTracksLicensing>();

                    r.MultiTracksLicensing.Set(licensing);

                    ObjectBinder<MultiTracksPresentation, IMultiTracksLicensing> licensingBinder = CreateLicensingBinder(mtPresentation, licensing);

                    // Pushes SongID, CustomerID, both expiries and SubscriptionLevel into the new
                    // entity so it matches the object before any edits flow.
                    licensingBinder.InitializeRightFromLeft();

                    ((IEntity)licensing).RegisterLinkedDisposable(licensingBinder);
                }
            },
            sideEffectRightToLeft: (r, l) =>
            {
                if (l is MultiTracksPresentation mtPresentation)
                {
                    // Going entity to object, an existing licensing entity is bound and read in;
                    // an empty slot instead resets every licensing field.
                    if (r.MultiTracksLicensing.Value != null)
                    {
                        ObjectBinder<MultiTracksPresentation, IMultiTracksLicensing> coordinateBinder = CreateLicensingBinder((MultiTracksPresentation)l, r.MultiTracksLicensing.Value);

                        // Reading from the entity goes through the setters below, so each field's
                        // handler also calls CheckAuthorization.
                        coordinateBinder.InitializeLeftFromRight();

                        ((IEntity)r.MultiTracksLicensing.Value).RegisterLinkedDisposable(coordinateBinder);
                    }
                    else
                    {
                        // This branch resets the licensing fields without calling
                        // CheckAuthorization itself.
                        mtPresentation.SongID = 0;
                        mtPresentation.CustomerID = string.Empty;
                        mtPresentation.AuthorizationTetherExpiration = DateTime.MinValue;
                        mtPresentation.AuthorizationLicenseExpiration = DateTime.MinValue;
                        mtPresentation.SubscriptionLevel = MultiTracksSubscriptionLevel.Unknown;
                    }
                }
            }
        );

        return presentationBinder;
    }

    /// <summary>
    /// Builds the five two-way pairs between this object's licensing properties and the entity.
    /// Each pair watches the property's change notice on the left and WhenValueChanges on the
    /// right. Every entity-to-object handler calls CheckAuthorization after assigning, so
    /// IsAvailable is re-read whenever the entity changes.
    /// </summary>
    private static ObjectBinder<MultiTracksPresentation, IMultiTracksLicensing> CreateLicensingBinder(MultiTracksPresentation mt, IMultiTracksLicensing mtEntity)
    {
        ObjectBinder<MultiTracksPresentation, IMultiTracksLicensing> mtBinder = new ObjectBinder<MultiTracksPresentation, IMultiTracksLicensing>(mt, mtEntity);

        mtBinder
            .Bind<PropertyChangedEventArgs, long>
            (
                l => l.WhenPropertyChanges("SongID"),
                r => r.SongIdentifier.WhenValueChanges,
                (l, r) => r.SongIdentifier.Set(l.SongID),
                (r, l) =>
                {
                    l.SongID = r.SongIdentifier.Value;
                    l.CheckAuthorization();
                }
            )
            .Bind<PropertyChangedEventArgs, string>
            (
                l => l.WhenPropertyChanges("CustomerID"),
                r => r.CustomerIdentifier.WhenValueChanges,
                (l, r) => r.CustomerIdentifier.Set(l.CustomerID),
                (r, l) =>
                {
                    l.CustomerID = r.CustomerIdentifier.Value;
                    l.CheckAuthorization();
                }
            )
            .Bind<PropertyChangedEventArgs, Timestamp>
            (
                l => l.WhenPropertyChanges("AuthorizationTetherExpiration"),
                r => r.ExpirationDate.WhenValueChanges,
                (l, r) => r.ExpirationDate.Set(new Timestamp(l.AuthorizationTetherExpiration.ToUnixTimestamp(), 0)),
                (r, l) =>
                {
                    // When the app simulates expiry, the entity's date is ignored and MinValue is
                    // stored. MinValue's date lies before today, so IsTetherExpired turns true.
                    l.AuthorizationTetherExpiration = !l.App.MultiTracksSimulateExpired ? DateTimeExtensions.FromUnixTimestamp(r.ExpirationDate.Value.Seconds) : DateTime.MinValue;
                    l.CheckAuthorization();
                }
            )
            .Bind<PropertyChangedEventArgs, Timestamp>
            (
                l => l.WhenPropertyChanges("AuthorizationLicenseExpiration"),
                r => r.LicenseExpiration.WhenValueChanges,
                (l, r) => r.LicenseExpiration.Set(new Timestamp(l.AuthorizationLicenseExpiration.ToUnixTimestamp(), 0)),
                (r, l) =>
                {
                    l.AuthorizationLicenseExpiration = !l.App.MultiTracksSimulateExpired ? DateTimeExtensions.FromUnixTimestamp(r.LicenseExpiration.Value.Seconds) : DateTime.MinValue;
                    l.CheckAuthorization();
                }
            )
            .Bind<PropertyChangedEventArgs, IMultiTracksLicensing.Types.Subscription>
            (
                l => l.WhenPropertyChanges("SubscriptionLevel"),
                r => r.Subscription.WhenValueChanges,
                (l, r) => r.Subscription.Set(l.SubscriptionLevel.ToEntitySubscription()),
                (r, l) =>
                {
                    // The entity enum is mapped back with ToMultiTracksSubscriptionLevel, the
                    // reverse of ToEntitySubscription used on the way out.
                    l.SubscriptionLevel = r.Subscription.Value.ToMultiTracksSubscriptionLevel();
                    l.CheckAuthorization();
                }
            );


        return mtBinder;
    }

    // ----------------------------------------------------------------------------

    public override PresentationType PresentationType
    {
        get
        {
            return PresentationType.MultiTracks;
        }
    }

    // Properties -----------------------------------------------------------------

    [DataMember]
    public long SongID
    {
        get
        {
            // EnsureLoaded runs before every licensing getter, so reading a field of a
            // presentation that is not yet loaded first loads it.
            this.EnsureLoaded();

            return _songID;
        }

        private set
        {
            // Setters are private; values change only through the constructor, Clone,
            // deserialization, binding and RefreshAuthorization. OnDataModified is passed to
            // SetValue as its callback.
            SetValue(ref _songID, value, OnDataModified);
        }
    }

    [DataMember]
    public string CustomerID
    {
        get
        {
            this.EnsureLoaded();

            return _customerID;
        }

        private set
        {
            SetValue(ref _customerID, value, OnDataModified);
        }
    }

    [Localizable(true), DataMember]
    public DateTime AuthorizationTetherExpiration
    {
        get
        {
            this.EnsureLoaded();

            return _authorizationExpirationDate;
        }
        private set
        {
            SetValue(ref _authorizationExpirationDate, value, OnDataModified);
        }
    }

    [Localizable(true), DataMember]
    public DateTime AuthorizationLicenseExpiration
    {
        get
        {
            this.EnsureLoaded();

            return _authorizationLicenseExpiration;
        }
        private set
        {
            SetValue(ref _authorizationLicenseExpiration, value, OnDataModified);
        }
    }
    [DataMember]
    public MultiTracksSubscriptionLevel SubscriptionLevel
    {
        get
        {
            this.EnsureLoaded();

            return _subscriptionLevel;
        }
        private set
        {
            SetValue(ref _subscriptionLevel, value, OnDataModified);
        }
    }

    /// <summary>
    /// Plain string equality with the app's customer, so two empty IDs also count as a match.
    /// </summary>
    public bool OwnedByCurrentCustomer => App.MultiTracksCustomerID == CustomerID;

    /// <summary>
    /// Only the date parts are compared, so an expiry at any hour of today still counts as not
    /// expired; it counts as expired from tomorrow on.
    /// </summary>
    public bool IsTetherExpired => AuthorizationTetherExpiration.Date < DateTime.Today;
    public bool IsLicenseExpired => AuthorizationLicenseExpiration.Date < DateTime.Today;

    /// <summary>
    /// The pattern binds first: the app's subscription must be ChartPro or SlidePro, and then the
    /// tether must be unexpired and the song owned by the current customer. IsLicenseExpired and
    /// this presentation's own SubscriptionLevel play no part here.
    /// </summary>
    public override bool IsAvailable => App.MultiTracksSubscriptionLevel is MultiTracksSubscriptionLevel.ChartPro or MultiTracksSubscriptionLevel.SlidePro
                                             && !IsTetherExpired
                                             && OwnedByCurrentCustomer;

    public bool IsCheckingAccountStatus
    {
        get => _isCheckingAccountStatus;
        // Uses SetValue without OnDataModified, so toggling this flag does not mark the document
        // as changed.
        set => SetValue(ref _isCheckingAccountStatus, value);
    }

    /// <summary>
    /// Chords need both a base key and a target key; either one missing turns them off.
    /// </summary>
    public override bool SupportsChords => BaseKey != null && TargetKey != null;

    /// <summary>
    /// A new identifier is built from SongID on each read, so copies are told apart by song rather
    /// than by instance.
    /// </summary>
    public override ICopyPresentationIdentifier CopyIdentifier => new MultiTracksCopyPresentationIdentifier(SongID);

    // Constructor ----------------------------------------------------------------

    [Localizable(false)]
    public MultiTracksPresentation(IApp app, ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IMessageDialogService messageDialogService, ICurrentTime currentTime, TemplateSlide template = null)
        : base(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, template)
    {
        
    }

    public MultiTracksPresentation(long songID, string customerID, DateTime expirationDate, DateTime licenseExpiration, MultiTracksSubscriptionLevel subscriptionLevel, IApp app, ITimerFactory timerFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IMessageDialogService messageDialogService, ICurrentTime currentTime, TemplateSlide template = null)
        : this(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, template)
    {
        // All five values go through the private setters, so SetValue and OnDataModified run for
        // each of them.
        SongID = songID;
        CustomerID = customerID;
        AuthorizationTetherExpiration = expirationDate;
        AuthorizationLicenseExpiration = licenseExpiration;
        SubscriptionLevel = subscriptionLevel;
    }

    public override PresentationBase Clone()
    {
        // The licensing fields are set in the object initializer, which runs before CopyProperties
        // is called on the new instance.
        return CopyProperties(new MultiTracksPresentation(App,
                                                          TimerFactory,
                                                          FactoryProvider,
                                                          TransitionDescriptions,
                                                          MessageDialogService,
                                                          CurrentTime,
                                                          ActiveTemplate)
            {
                SongID = SongID,
                CustomerID = CustomerID,
                AuthorizationTetherExpiration = AuthorizationTetherExpiration,
                AuthorizationLicenseExpiration = AuthorizationLicenseExpiration,
                SubscriptionLevel = SubscriptionLevel
            }
        );
    }


    // Serialization --------------------------------------------------------------

    protected override Pro.SerializationInterop.RVProtoData.Presentation.Types.MultiTracksLicensing SerializeMultiTracksLicensing()
    {
        // The proto mirror of the bound fields; both expiries go through ToTimeStamp and the level
        // through ToProtoSubcription.
        return new Pro.SerializationInterop.RVProtoData.Presentation.Types.MultiTracksLicensing
        {
            SongIdentifier = SongID,
            CustomerIdentifier = CustomerID,
            ExpirationDate = AuthorizationTetherExpiration.ToTimeStamp(),
            LicenseExpiration = AuthorizationLicenseExpiration.ToTimeStamp(),
            Subscription = SubscriptionLevel.ToProtoSubcription()
        };
    }

    protected override void DeserializeMultiTracksLicensing(Pro.SerializationInterop.RVProtoData.Presentation.Types.MultiTracksLicensing multiTracksLicensing)
    {
        // A null message leaves the current licensing values in place and raises no IsAvailable
        // notice.
        if (multiTracksLicensing == null)
            return;

        SongID = multiTracksLicensing.SongIdentifier;
        // When the app simulates a song it does not own, the customer becomes empty.
        // OwnedByCurrentCustomer then fails as long as the app's own customer ID is not empty.
        CustomerID = !App.MultiTracksSimulateNonOwned ? multiTracksLicensing.CustomerIdentifier : string.Empty;
        AuthorizationTetherExpiration = !App.MultiTracksSimulateExpired ? multiTracksLicensing.ExpirationDate.ToDateTime() : DateTime.MinValue;
        // LicenseExpiration may be absent in the message and then falls back to MinValue, which
        // IsLicenseExpired treats as expired.
        AuthorizationLicenseExpiration = !App.MultiTracksSimulateExpired ? multiTracksLicensing.LicenseExpiration?.ToDateTime() ?? DateTime.MinValue : DateTime.MinValue;
        SubscriptionLevel = multiTracksLicensing.Subscription.ToMultiTracksSubscriptionLevel();

        CheckAuthorization();
    }

    /// <summary>
    /// Updates only the customer and the two expiries; SongID and SubscriptionLevel keep their
    /// values.
    /// </summary>
    internal void RefreshAuthorization(string customerID, DateTime tetherExpiration, DateTime licenseExpiration)
    {
        CustomerID = customerID;
        AuthorizationTetherExpiration = tetherExpiration;
        AuthorizationLicenseExpiration = licenseExpiration;

        CheckAuthorization();
    }

    public void CheckAuthorization()
    {
        // Nothing is stored here; the notice only makes listeners re-evaluate IsAvailable from the
        // current app and licensing state.
        OnPropertyChanged(nameof(IsAvailable));
    }

}
