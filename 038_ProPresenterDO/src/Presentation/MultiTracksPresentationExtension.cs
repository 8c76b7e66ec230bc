/*
 * Holds a presentation's MultiTracks licensing data and keeps it in step with a licensing entity,
 * the protobuf form and the hosting presentation. AppendBinding connects a presentation to its
 * IMultiTracksLicensing entity. Going to the entity, it builds a fresh entity and fills it. Going
 * back, it installs, reuses or removes the extension. Each licensing setter reports changes to the
 * host through NotifyExtensionDataModified. The binder, deserialization and refresh paths then
 * call CheckAuthorization, which raises change notices for the three status properties worked out
 * from app settings and the host's authorizer.
 */
using System;
using System.Reactive;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using ProPresenter.DO.MultiTracks;

namespace ProPresenter.DO.Presentation
{
    public class MultiTracksPresentationExtension : NotifyPropertyChangedBase, IPresentationExtension
    {
        #region Binder

        public static void AppendBinding(ObjectBinder<PresentationBase, IPresentation> binder, IEntityFactory entityFactory)
        {
            // The left-side change source is null, so only the entity's
            // MultiTracksLicensing.WhenValueChanges is supplied as a trigger here.
            binder.Bind<Unit, IPresentation.Types.IMultiTracksLicensing>(null,
                    r => r.MultiTracksLicensing.WhenValueChanges,
                    (l, r) =>
                    {
                        // A licensing entity is produced only when the presentation already
                        // carries a MultiTracks extension; otherwise the entity is not touched.
                        if (l.Extension is MultiTracksPresentationExtension mt)
                        {
                            IPresentation.Types.IMultiTracksLicensing licensing = entityFactory.Create<IPresentation.Types.IMultiTracksLicensing>();
                            // The nested binder pushes the extension's current values into the new
                            // entity before it is published. It is then registered on the entity
                            // so its lifetime is linked to that entity rather than held here.
                            IReadOnlyObjectBinder binder = CreateLicensingBinder(mt, licensing);
                            binder.InitializeRightFromLeft();
                            licensing.RegisterLinkedDisposable(binder);
                            r.MultiTracksLicensing.Set(licensing);
                        }
                    },
                    (r, l) =>
                    {
                        // A licensing entity on a host-capable presentation guarantees a
                        // MultiTracks extension, reusing the current one so its host and status
                        // flag survive.
                        if (r.MultiTracksLicensing.Value is not null)
                        {
                            if (l is IPresentationExtensionHost host)
                            {
                                if (l.Extension is not MultiTracksPresentationExtension mt)
                                {
                                    // The defaults here are placeholders only:
                                    // InitializeLeftFromRight below overwrites all five licensing
                                    // values from the entity.
                                    mt = new MultiTracksPresentationExtension(host);
                                    l.SetExtension(mt);
                                }
                                IReadOnlyObjectBinder binder = CreateLicensingBinder(mt, r.MultiTracksLicensing.Value);
                                binder.InitializeLeftFromRight();
                                r.MultiTracksLicensing.Value.RegisterLinkedDisposable(binder);
                                // Returning skips the fallback, which would otherwise replace the
                                // extension just installed.
                                return;
                            }
                        }
                        // Reached when the entity has no licensing or the presentation is not a
                        // host. Only a MultiTracks extension is swapped for the default one; other
                        // extensions are left alone.
                        if (l.Extension is MultiTracksPresentationExtension)
                        {
                            l.SetExtension(new DefaultPresentationExtension());
                        }
                    });
        }

        /// <summary>
        /// Pairs the five licensing values with entity fields. Every entity-to-extension step ends
        /// with CheckAuthorization, so derived statuses refresh after each field arrives.
        /// </summary>
        private static IReadOnlyObjectBinder CreateLicensingBinder(MultiTracksPresentationExtension mt, IPresentation.Types.IMultiTracksLicensing mtEntity)
        {
            ObjectBinder<MultiTracksPresentationExtension, IPresentation.Types.IMultiTracksLicensing> binder = new(mt, mtEntity);
            // Both expiration dates travel as Unix seconds with nanos always written as 0. A null
            // entity timestamp maps back to DateTime.MinValue.
            binder.Bind(l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.SongID)),
                r => r.SongIdentifier.WhenValueChanges,
                (l, r) => r.SongIdentifier.Set(l.SongID),
                (r, l) => { l.SongID = r.SongIdentifier.Value; l.CheckAuthorization(); }
            ).Bind(l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.CustomerID)),
                r => r.CustomerIdentifier.WhenValueChanges,
                (l, r) => r.CustomerIdentifier.Set(l.CustomerID),
                (r, l) => { l.CustomerID = r.CustomerIdentifier.Value; l.CheckAuthorization(); }
            ).Bind(l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.AuthorizationTetherExpiration)),
                r => r.ExpirationDate.WhenValueChanges,
                (l, r) => r.ExpirationDate.Set(new(l.AuthorizationTetherExpiration.ToUnixTimestamp(), 0)),
                (r, l) => { l.AuthorizationTetherExpiration = r.ExpirationDate.Value?.Seconds.FromUnixTimestamp() ?? DateTime.MinValue; l.CheckAuthorization(); }
            ).Bind(l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.AuthorizationLicenseExpiration)),
                r => r.LicenseExpiration.WhenValueChanges,
                (l, r) => r.LicenseExpiration.Set(new(l.AuthorizationLicenseExpiration.ToUnixTimestamp(), 0)),
                (r, l) => { l.AuthorizationLicenseExpiration = r.LicenseExpiration.Value?.Seconds.FromUnixTimestamp() ?? DateTime.MinValue; l.CheckAuthorization(); }
            ).Bind(l => l.WhenPropertyChanges(nameof(MultiTracksPresentationExtension.SubscriptionLevel)),
                r => r.Subscription.WhenValueChanges,
                (l, r) => r.Subscription.Set(l.SubscriptionLevel.ToEntitySubscription()),
                (r, l) => { l.SubscriptionLevel = r.Subscription.Value.ToMultiTracksSubscriptionLevel(); l.CheckAuthorization(); }
            );
            // The binder is returned uninitialized, so the caller picks the direction
            // (InitializeRightFromLeft or InitializeLeftFromRight).
            return binder;
        }

        #endregion Binder

        #region Props

        /// <summary>
        /// The host receives every data-modified notice and supplies App settings and the
        /// authorizer for the status properties.
        /// </summary>
        private readonly IPresentationExtensionHost _host;

        /// <summary>
        /// SongID starts at -1 and the dates at DateTime.MinValue until a constructor, binder or
        /// deserialization fills them.
        /// </summary>
        private long _songID = -1;
        private string _customerID = string.Empty;
        private DateTime _authorizationExpirationDate = DateTime.MinValue;
        private DateTime _authorizationLicenseExpiration = DateTime.MinValue;
        private MultiTracksSubscriptionLevel _subscriptionLevel = MultiTracksSubscriptionLevel.ChartPro;

        #endregion Props

        #region Creation

        public MultiTracksPresentationExtension(IPresentationExtensionHost host)
        {
            _host = host;
        }

        /// <summary>
        /// Does not call CheckAuthorization; Clone is its user here.
        /// </summary>
        public MultiTracksPresentationExtension(IPresentationExtensionHost host, long songID, string customerID, DateTime expirationDate, DateTime licenseExpiration, MultiTracksSubscriptionLevel subscriptionLevel)
            : this(host)
        {
            _songID = songID;
            _customerID = customerID;
            _authorizationExpirationDate = expirationDate;
            _authorizationLicenseExpiration = licenseExpiration;
            _subscriptionLevel = subscriptionLevel;
        }

        #endregion Creation

        #region Getting

        internal Settings.IApp App => _host.App;

        public PresentationType PresentationType => PresentationType.MultiTracks;

        /// <summary>
        /// A new identifier is built from the current SongID on each read.
        /// </summary>
        public ICopyPresentationIdentifier CopyIdentifier => new MultiTracksCopyPresentationIdentifier(SongID);

        public long SongID
        {
            get => _songID;
            // Setters are internal and pass the host callback, so each licensing change marks the
            // presentation's extension data as modified.
            internal set => SetValue(nameof(SongID), ref _songID, value, _host.NotifyExtensionDataModified);
        }

        public string CustomerID
        {
            get => _customerID;
            internal set => SetValue(nameof(CustomerID), ref _customerID, value, _host.NotifyExtensionDataModified);
        }

        public DateTime AuthorizationTetherExpiration
        {
            get => _authorizationExpirationDate;
            internal set => SetValue(nameof(AuthorizationTetherExpiration), ref _authorizationExpirationDate, value, _host.NotifyExtensionDataModified);
        }

        public DateTime AuthorizationLicenseExpiration
        {
            get => _authorizationLicenseExpiration;
            internal set => SetValue(nameof(AuthorizationLicenseExpiration), ref _authorizationLicenseExpiration, value, _host.NotifyExtensionDataModified);
        }

        public MultiTracksSubscriptionLevel SubscriptionLevel
        {
            get => _subscriptionLevel;
            internal set => SetValue(nameof(SubscriptionLevel), ref _subscriptionLevel, value, _host.NotifyExtensionDataModified);
        }

        /// <summary>
        /// String == compares ordinally. The simulate-non-owned flag forces false whatever the IDs
        /// are.
        /// </summary>
        public bool OwnedByCurrentCustomer => !App.MultiTracksSimulateNonOwned && App.MultiTracksCustomerID == CustomerID;
        /// <summary>
        /// Only calendar dates are compared, so a license expiring today still counts as valid. The
        /// default DateTime.MinValue always reads as expired, as does either value when the
        /// simulate-expired flag is set.
        /// </summary>
        public bool IsLicenseExpired => App.MultiTracksSimulateExpired || AuthorizationLicenseExpiration.Date < DateTime.Today;
        /// <summary>
        /// Either simulation flag forces false; otherwise the host's authorizer decides from the
        /// customer ID and the tether expiration.
        /// </summary>
        public bool IsAvailable => !App.MultiTracksSimulateNonOwned && !App.MultiTracksSimulateExpired && _host.MultiTracksAuthorizer.IsAuthorized(CustomerID, AuthorizationTetherExpiration);

        private bool _isCheckingAccountStatus;
        /// <summary>
        /// No host callback is passed here, so this UI-facing flag never marks the data modified,
        /// and it is neither serialized nor cloned.
        /// </summary>
        public bool IsCheckingAccountStatus { get => _isCheckingAccountStatus; set => SetValue(nameof(IsCheckingAccountStatus), ref _isCheckingAccountStatus, value); }

        #endregion Getting

        #region Serialization

        public void SerializeInto(Pro.SerializationInterop.RVProtoData.Presentation proto)
        {
            // Replaces the whole licensing message each time rather than updating fields in place.
            proto.MultiTracksLicensing = new()
            {
                SongIdentifier = SongID,
                CustomerIdentifier = CustomerID,
                ExpirationDate = AuthorizationTetherExpiration.ToTimeStamp(),
                LicenseExpiration = AuthorizationLicenseExpiration.ToTimeStamp(),
                Subscription = SubscriptionLevel.ToProtoSubcription(),
            };
        }

        public void DeserializeFrom(Pro.SerializationInterop.RVProtoData.Presentation proto)
        {
            // A missing licensing message leaves current values untouched and raises no status
            // notices.
            if (proto.MultiTracksLicensing is var mt && mt != null)
            {
                SongID = mt.SongIdentifier;
                CustomerID = mt.CustomerIdentifier;
                AuthorizationTetherExpiration = mt.ExpirationDate.ToDateTime();
                // Only LicenseExpiration is null-checked here; an absent value becomes
                // DateTime.MinValue, which IsLicenseExpired treats as expired.
                AuthorizationLicenseExpiration = mt.LicenseExpiration?.ToDateTime() ?? DateTime.MinValue;
                SubscriptionLevel = mt.Subscription.ToMultiTracksSubscriptionLevel();
                // Called once after all five values are set, so listeners re-read statuses against
                // the complete new data.
                CheckAuthorization();
            }
        }

        #endregion Serialization

        #region Cloning

        /// <summary>
        /// Copies the five licensing values onto a new host. IsCheckingAccountStatus starts false
        /// in the copy.
        /// </summary>
        public IPresentationExtension Clone(IPresentationExtensionHost host) => new MultiTracksPresentationExtension(host, SongID, CustomerID, AuthorizationTetherExpiration, AuthorizationLicenseExpiration, SubscriptionLevel);

        #endregion Cloning

        #region Utility

        /// <summary>
        /// SongID and SubscriptionLevel are kept; only customer and expiry data change before
        /// statuses are re-announced.
        /// </summary>
        internal void RefreshAuthorization(string customerID, DateTime tetherExpiration, DateTime licenseExpiration)
        {
            CustomerID = customerID;
            AuthorizationTetherExpiration = tetherExpiration;
            AuthorizationLicenseExpiration = licenseExpiration;
            CheckAuthorization();
        }

        /// <summary>
        /// Raises notices only; the three values are computed on each read, so this must follow any
        /// change to their inputs.
        /// </summary>
        public void CheckAuthorization()
        {
            OnPropertyChanged(nameof(OwnedByCurrentCustomer));
            OnPropertyChanged(nameof(IsLicenseExpired));
            OnPropertyChanged(nameof(IsAvailable));
        }

        #endregion Utility
    }
}
