/*
 * Holds the application's preferences as typed properties over a keyed store whose file sits in
 * the common preferences folder; nearly every property reads its stored value with a fallback and,
 * when set, writes it back and raises a change notification. The constructor first registers how
 * each non-primitive stored type is encoded (enums, arrays, lists, dictionaries, and proto
 * messages as Base64). It then hooks the observable collections and the timecode settings so their
 * edits are written back, records launch and version history, and settles a collaboration peer ID.
 * Two persisted counters hand out rotating palette colors. MigrateForward copies four
 * cookie-valued properties into the cookie service, and MigrateBackward copies them back unless a
 * forward copy is in progress.
 */
using Pro.Web.Cookies;

using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.DataStore;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Versioning;
using Pro.DO.Transitions;
using Pro.Data.SQLite;
using Pro.Data.SQLite.Migration;
using Pro.Localization;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using Version = System.Version;
using Color = System.Windows.Media.Color;
using Pro.Text;
using Pro.UI;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Media;
using Pro.Entity.Persistence;
using ProPresenter.DO.Export;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Slide.Links;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ProPresenter.DO.Settings
{
    using Transition = Pro.SerializationInterop.RVProtoData.Transition;

    /// <summary>
    /// Apart from IsFirstLaunch, LastVersion, HighestVersion, CollaborationPeerId, Timecode and
    /// BinPreferences, each property's storage key is its own name taken through nameof, so
    /// renaming a property silently detaches it from values saved under the old name.
    /// </summary>
    public class App : StoreBase, IApp, ICollaborationPeerIdProvider, IMigrationSource
    {
        /// <summary>
        /// Combined with CommonPaths.Preferences in the constructor to form the path handed to the
        /// base store.
        /// </summary>
        private const string SettingsFile = "AppPreferences.proPref";
        /// <summary>
        /// The one stored key that is not the property's own name, so renaming
        /// TemporaryForAutomationAppDidBecomeReady keeps its saved value while changing this string
        /// does not.
        /// </summary>
        private const string TemporaryForAutomationAppDidBecomeReadyKey = "temporaryForAutomation-AppDidBecomeReady";

        /// <summary>
        /// The cookie name, the account cookie name and the domain below are shared by
        /// MigrateForward, which writes cookies under them, and MigrateCookies, which looks them
        /// up; changing one means cookies written earlier under the old value are no longer found
        /// on the way back.
        /// </summary>
        private const string PCOCookieSessionName = "velrerel_session";
        private const string PCOCookieAccountName = "_account_center_session";
        private const string PCOCookieDomain = ".velrerelonline.com";

        /// <summary>
        /// True only while MigrateForward runs; MigrateBackward checks it first and returns at
        /// once, so a backward copy cannot run in the middle of a forward copy and overwrite the
        /// properties being read.
        /// </summary>
        private bool _migratingForward = false;

        /// <summary>
        /// Used only by the migration methods, to write the cookie-valued properties out and to
        /// read cookies back in.
        /// </summary>
        private readonly ICookieManagerService _cookieManagerService;

        #region Properties
        /// <summary>
        /// Not backed by the store on assignment: the constructor reads the stored flag (true when
        /// nothing is stored) and then stores false, so a first run sees true and every later run
        /// sees false.
        /// </summary>
        public bool IsFirstLaunch { get; set; }
        /// <summary>
        /// Typical shape used throughout: the getter reads the stored value with a fallback, and
        /// the setter writes the value and then raises a change notification for the same name.
        /// </summary>
        public bool HasSeenOnboarding
        {
            get => GetValue(nameof(HasSeenOnboarding), false);
            set
            {
                SetValue(nameof(HasSeenOnboarding), value);
                OnPropertyChanged(nameof(HasSeenOnboarding));
            }
        }
        /// <summary>
        /// Unlike most setters here, this one writes without raising a change notification.
        /// </summary>
        public bool TemporaryForAutomationAppDidBecomeReady
        {
            get => GetValue(TemporaryForAutomationAppDidBecomeReadyKey, false);
            set => SetValue(TemporaryForAutomationAppDidBecomeReadyKey, value);
        }
		public bool CloudTeaseDismissed
		{
			get => GetValue(nameof(CloudTeaseDismissed), false);
			set
			{
				SetValue(nameof(CloudTeaseDismissed), value);
				OnPropertyChanged(nameof(CloudTeaseDismissed));
			}
		}
        public bool MediaBehaviorUpdateEligible
        {
            get => GetValue(nameof(MediaBehaviorUpdateEligible), false);
            set => SetValue(nameof(MediaBehaviorUpdateEligible), value);
        }
        /// <summary>
        /// A missing or null stored array comes back as an empty array, so callers can enumerate
        /// without a null check.
        /// </summary>
        public string[] MediaBehaviorAskedWorkspaces
        {
            get => GetValue<string[]>(nameof(MediaBehaviorAskedWorkspaces), null) ?? Array.Empty<string>();
            set => SetValue(nameof(MediaBehaviorAskedWorkspaces), value);
        }
        /// <summary>
        /// Get-only and assigned once in the constructor from the version stored by the previous
        /// run, before the store is overwritten with the running version.
        /// </summary>
        public Version LastVersion { get; }
        /// <summary>
        /// The constructor sets this only while it is null, so the oldest version from which an
        /// upgrade has not yet been acknowledged is kept. Example: pending null, last run 1.1, now
        /// 1.2 gives 1.1; on the next launch last run 1.2, now 1.3, it stays 1.1.
        /// </summary>
        public Version WhatsNewPendingSinceVersion
        {
            get => GetValue<Version>(nameof(WhatsNewPendingSinceVersion), null);
            set => SetValue(nameof(WhatsNewPendingSinceVersion), value);
        }
        /// <summary>
        /// Holds the highest version stored before this launch, or the running version if none was
        /// stored. Example: stored 2.5, running 2.6 shows 2.5 this run while 2.6 is written; stored
        /// 2.6, running 2.5 shows 2.6 and 2.6 stays stored.
        /// </summary>
        public Version HighestVersion { get; }
        public string[] ServerEnabledFlags
        {
	        // Unlike EnabledFeatureFlags below, there is no fallback here, so this returns null
	        // when nothing is stored.
	        get => GetValue<string[]>(nameof(ServerEnabledFlags), null);
	        set => SetValue(nameof(ServerEnabledFlags), value);
        }
        public string[] ServerDisabledFlags
        {
	        get => GetValue<string[]>(nameof(ServerDisabledFlags), null);
	        set => SetValue(nameof(ServerDisabledFlags), value);
        }
        public string[] EnabledFeatureFlags
        {
	        // Null or missing becomes an empty array, so callers always get something enumerable.
	        get => GetValue<string[]>(nameof(EnabledFeatureFlags), null) ?? Array.Empty<string>();
	        set => SetValue(nameof(EnabledFeatureFlags), value);
        }
        public string[] DisabledFeatureFlags
        {
	        get => GetValue<string[]>(nameof(DisabledFeatureFlags), null) ?? Array.Empty<string>();
	        set => SetValue(nameof(DisabledFeatureFlags), value);
        }
        public bool ShuffleEnabled
        {
            get => GetValue(nameof(ShuffleEnabled), false);
            set
            {
                SetValue(nameof(ShuffleEnabled), value);
                OnPropertyChanged(nameof(ShuffleEnabled));
            }
        }
        public bool ProIntelligenceEnabled
        {
            get => GetValue(nameof(ProIntelligenceEnabled), false);
            set
            {
                SetValue(nameof(ProIntelligenceEnabled), value);
                OnPropertyChanged(nameof(ProIntelligenceEnabled));
            }
        }
        public AudioSortType AudioSortType
        {
            // Every enum type read by a property here has a RegisterEnumType call in the
            // constructor; a new enum-typed setting follows the same pattern.
            get => GetValue(nameof(AudioSortType), AudioSortType.Name);
            set
            {
                SetValue(nameof(AudioSortType), value);
                OnPropertyChanged(nameof(AudioSortType));
            }
        }

        public TimeSlice AudioFadeInOutDuration
        {
            // TimeSlice.Zero when nothing is stored.
            get => GetValue(nameof(AudioFadeInOutDuration), TimeSlice.Zero);
            set
            {
                SetValue(nameof(AudioFadeInOutDuration), value);
                OnPropertyChanged(nameof(AudioFadeInOutDuration));
            }
        }

        public bool IsPlaylistLibraryExpanded
		{
			get => GetValue(nameof(IsPlaylistLibraryExpanded), false);
			set
			{
				SetValue(nameof(IsPlaylistLibraryExpanded), value);
				OnPropertyChanged(nameof(IsPlaylistLibraryExpanded));
			}
		}

		public int PresentationRowCapacity
		{
			// The row capacity settings in this class are plain ints with no range check in either
			// accessor, so whatever is assigned is stored and returned as is.
			get => GetValue(nameof(PresentationRowCapacity), 4);
			set
			{
				SetValue(nameof(PresentationRowCapacity), value);
				OnPropertyChanged(nameof(PresentationRowCapacity));
			}
		}

		public int ReflowRowCapacity
		{
			get => GetValue(nameof(ReflowRowCapacity), 3);
			set
			{
				SetValue(nameof(ReflowRowCapacity), value);
				OnPropertyChanged(nameof(ReflowRowCapacity));
			}
		}

		public double ReflowTextZoomLevel
		{
			// A double stored directly; 0.25 is returned until a value has been assigned.
			get => GetValue(nameof(ReflowTextZoomLevel), 0.25);
			set
			{
				SetValue(nameof(ReflowTextZoomLevel), value);
				OnPropertyChanged(nameof(ReflowTextZoomLevel));
			}
		}

		public PanelViewType PresentationPanelViewType
		{
			get => GetValue(nameof(PresentationPanelViewType), PanelViewType.Thumbnail);
			set
			{
				SetValue(nameof(PresentationPanelViewType), value);
				OnPropertyChanged(nameof(PresentationPanelViewType));
			}
		}

		public bool ThumbnailViewByGroups
		{
			get => GetValue(nameof(ThumbnailViewByGroups), false);
			set
			{
				SetValue(nameof(ThumbnailViewByGroups), value);
				OnPropertyChanged(nameof(ThumbnailViewByGroups));
			}
		}

		public bool ThumbnailViewUseBackgroundColor
		{
			get => GetValue(nameof(ThumbnailViewUseBackgroundColor), false);
			set
			{
				SetValue(nameof(ThumbnailViewUseBackgroundColor), value);
				OnPropertyChanged(nameof(ThumbnailViewUseBackgroundColor));
			}
		}

		public Color ThumbnailViewBackgroundColor
		{
			// The color settings fall back to a named WPF color when nothing has been stored.
			get => GetValue(nameof(ThumbnailViewBackgroundColor), Colors.Black);
			set
			{
				SetValue(nameof(ThumbnailViewBackgroundColor), value);
				OnPropertyChanged(nameof(ThumbnailViewBackgroundColor));
			}
		}

		public bool EasyViewByGroups
		{
			get => GetValue(nameof(EasyViewByGroups), false);
			set
			{
				SetValue(nameof(EasyViewByGroups), value);
				OnPropertyChanged(nameof(EasyViewByGroups));
			}
		}

		public bool EasyViewShowMediaActions
		{
			get => GetValue(nameof(EasyViewShowMediaActions), false);
			set
			{
				SetValue(nameof(EasyViewShowMediaActions), value);
				OnPropertyChanged(nameof(EasyViewShowMediaActions));
			}
		}

		public Color EasyViewBackgroundColor
		{
			get => GetValue(nameof(EasyViewBackgroundColor), Colors.Black);
			set
			{
				SetValue(nameof(EasyViewBackgroundColor), value);
				OnPropertyChanged(nameof(EasyViewBackgroundColor));
			}
		}

		public FontInfo EasyViewFont
		{
			// Stored through the FontInfoExtensions encoder registered in the constructor;
			// RunSettings.DefaultFont is the fallback.
			get => GetValue(nameof(EasyViewFont), RunSettings.DefaultFont);
			set
			{
				SetValue(nameof(EasyViewFont), value);
				OnPropertyChanged(nameof(EasyViewFont));
			}
		}

		public int EasyViewCharacterSize
		{
			get => GetValue(nameof(EasyViewCharacterSize), 14);
			set
			{
				SetValue(nameof(EasyViewCharacterSize), value);
				OnPropertyChanged(nameof(EasyViewCharacterSize));
			}
		}

		public Color EasyViewTextColor
		{
			get => GetValue(nameof(EasyViewTextColor), Colors.White);
			set
			{
				SetValue(nameof(EasyViewTextColor), value);
				OnPropertyChanged(nameof(EasyViewTextColor));
			}
		}

		public ParagraphAlignment EasyViewHorizontalAlignment
		{
			get => GetValue(nameof(EasyViewHorizontalAlignment), ParagraphAlignment.Center);
			set
			{
				SetValue(nameof(EasyViewHorizontalAlignment), value);
				OnPropertyChanged(nameof(EasyViewHorizontalAlignment));
			}
		}

		public DocumentAlignment EasyViewVerticalAlignment
		{
			get => GetValue(nameof(EasyViewVerticalAlignment), DocumentAlignment.Top);
			set
			{
				SetValue(nameof(EasyViewVerticalAlignment), value);
				OnPropertyChanged(nameof(EasyViewVerticalAlignment));
			}
		}

		public TruncatingMode EasyViewTruncatingMode
		{
			get => GetValue(nameof(EasyViewTruncatingMode), TruncatingMode.End);
			set
			{
				SetValue(nameof(EasyViewTruncatingMode), value);
				OnPropertyChanged(nameof(EasyViewTruncatingMode));
			}
		}

		public bool ListViewByGroups
		{
			get => GetValue(nameof(ListViewByGroups), false);
			set
			{
				SetValue(nameof(ListViewByGroups), value);
				OnPropertyChanged(nameof(ListViewByGroups));
			}
		}

		public bool ListViewUseBackgroundColor
		{
			get => GetValue(nameof(ListViewUseBackgroundColor), false);
			set
			{
				SetValue(nameof(ListViewUseBackgroundColor), value);
				OnPropertyChanged(nameof(ListViewUseBackgroundColor));
			}
		}

		public Color ListViewBackgroundColor
		{
			get => GetValue(nameof(ListViewBackgroundColor), Colors.Black);
			set
			{
				SetValue(nameof(ListViewBackgroundColor), value);
				OnPropertyChanged(nameof(ListViewBackgroundColor));
			}
		}

		public Color ListViewControlBackgroundColor
		{
			// The fallback is parsed from an ARGB hex string on every read;
			// ColorConverter.ConvertFromString returns object, hence the cast to Color.
			get => GetValue(nameof(ListViewControlBackgroundColor), (Color)ColorConverter.ConvertFromString("#FF232323"));
			set
			{
				SetValue(nameof(ListViewControlBackgroundColor), value);
				OnPropertyChanged(nameof(ListViewControlBackgroundColor));
			}
		}

		public FontInfo ListViewFont
		{
			get => GetValue(nameof(ListViewFont), RunSettings.DefaultFont);
			set
			{
				SetValue(nameof(ListViewFont), value);
				OnPropertyChanged(nameof(ListViewFont));
			}
		}

		public int ListViewCharacterSize
		{
			get => GetValue(nameof(ListViewCharacterSize), 14);
			set
			{
				SetValue(nameof(ListViewCharacterSize), value);
				OnPropertyChanged(nameof(ListViewCharacterSize));
			}
		}

		public Color ListViewTextColor
		{
			get => GetValue(nameof(ListViewTextColor), Colors.White);
			set
			{
				SetValue(nameof(ListViewTextColor), value);
				OnPropertyChanged(nameof(ListViewTextColor));
			}
		}

		public ParagraphAlignment ListViewHorizontalAlignment
		{
			get => GetValue(nameof(ListViewHorizontalAlignment), ParagraphAlignment.Center);
			set
			{
				SetValue(nameof(ListViewHorizontalAlignment), value);
				OnPropertyChanged(nameof(ListViewHorizontalAlignment));
			}
		}

		public DocumentAlignment ListViewVerticalAlignment
		{
			get => GetValue(nameof(ListViewVerticalAlignment), DocumentAlignment.Top);
			set
			{
				SetValue(nameof(ListViewVerticalAlignment), value);
				OnPropertyChanged(nameof(ListViewVerticalAlignment));
			}
		}

		public TruncatingMode ListViewTruncatingMode
		{
			get => GetValue(nameof(ListViewTruncatingMode), TruncatingMode.End);
			set
			{
				SetValue(nameof(ListViewTruncatingMode), value);
				OnPropertyChanged(nameof(ListViewTruncatingMode));
			}
		}

		public string SelectedPCOLiveServiceTypeID
		{
			// The string settings that append ?? string.Empty never hand a null back to callers,
			// even if a null was stored.
			get => GetValue(nameof(SelectedPCOLiveServiceTypeID), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(SelectedPCOLiveServiceTypeID), value);
				OnPropertyChanged(nameof(SelectedPCOLiveServiceTypeID));
			}
		}

		public string SelectedPCOLivePlanID
		{
			get => GetValue(nameof(SelectedPCOLivePlanID), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(SelectedPCOLivePlanID), value);
				OnPropertyChanged(nameof(SelectedPCOLivePlanID));
			}
		}

		public PanelViewType MediaBinViewType
		{
			get => GetValue(nameof(MediaBinViewType), PanelViewType.Thumbnail);
			set
			{
				SetValue(nameof(MediaBinViewType), value);
				OnPropertyChanged(nameof(MediaBinViewType));
			}
		}

		public int MediaBinRowCapacity
		{
			get => GetValue(nameof(MediaBinRowCapacity), 6);
			set
			{
				SetValue(nameof(MediaBinRowCapacity), value);
				OnPropertyChanged(nameof(MediaBinRowCapacity));
			}
		}

		public int PropsViewerRowCapacity
		{
			get => GetValue(nameof(PropsViewerRowCapacity), 4);
			set
			{
				SetValue(nameof(PropsViewerRowCapacity), value);
				OnPropertyChanged(nameof(PropsViewerRowCapacity));
			}
		}

        public string SongSelectApiV2AccessToken
        {
            // Access token, refresh token and expiration below are kept as ordinary settings
            // alongside the others, in the same store file.
            get => GetValue(nameof(SongSelectApiV2AccessToken), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(SongSelectApiV2AccessToken), value);
                OnPropertyChanged(nameof(SongSelectApiV2AccessToken));
            }
        }

        public string SongSelectApiV2RefreshToken
        {
            get => GetValue(nameof(SongSelectApiV2RefreshToken), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(SongSelectApiV2RefreshToken), value);
                OnPropertyChanged(nameof(SongSelectApiV2RefreshToken));
            }
        }

        public DateTimeOffset? SongSelectApiV2AccessTokenExpiration
        {
            // Null means no expiration has been recorded.
            get => GetValue<DateTimeOffset?>(nameof(SongSelectApiV2AccessTokenExpiration), null);
            set
            {
                SetValue(nameof(SongSelectApiV2AccessTokenExpiration), value);
                OnPropertyChanged(nameof(SongSelectApiV2AccessTokenExpiration));
            }
        }

        public string SongSelectOrganization
        {
            get => GetValue(nameof(SongSelectOrganization), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(SongSelectOrganization), value);
                OnPropertyChanged(nameof(SongSelectOrganization));
            }
        }

        public bool IsMultiTracksAuthorized
        {
            get => GetValue(nameof(IsMultiTracksAuthorized), false);
            set
            {
                SetValue(nameof(IsMultiTracksAuthorized), value);
                OnPropertyChanged(nameof(IsMultiTracksAuthorized));
            }
        }

        public string MultiTracksAccessToken
        {
            get => GetValue(nameof(MultiTracksAccessToken), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(MultiTracksAccessToken), value);
                OnPropertyChanged(nameof(MultiTracksAccessToken));
            }
        }

        public string MultiTracksRefreshToken
        {
            get => GetValue(nameof(MultiTracksRefreshToken), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(MultiTracksRefreshToken), value);
                OnPropertyChanged(nameof(MultiTracksRefreshToken));
            }
        }

        public DateTime? MultiTracksAccessTokenExpiration
        {
            // Unlike the other token expirations in this class, this one is a DateTime? rather
            // than a DateTimeOffset?, so it carries no offset.
            get => GetValue<DateTime?>(nameof(MultiTracksAccessTokenExpiration), null);
            set
            {
                SetValue(nameof(MultiTracksAccessTokenExpiration), value);
                OnPropertyChanged(nameof(MultiTracksAccessTokenExpiration));
            }
        }

        public string MultiTracksCustomerID
        {
            get => GetValue(nameof(MultiTracksCustomerID), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(MultiTracksCustomerID), value);
                OnPropertyChanged(nameof(MultiTracksCustomerID));
            }
        }

        public string MultiTracksFirstName
        {
            get => GetValue(nameof(MultiTracksFirstName), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(MultiTracksFirstName), value);
                OnPropertyChanged(nameof(MultiTracksFirstName));
            }
        }

        public string MultiTracksLastName
        {
            get => GetValue(nameof(MultiTracksLastName), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(MultiTracksLastName), value);
                OnPropertyChanged(nameof(MultiTracksLastName));
            }
        }

        public string MultiTracksOrganizationName
        {
            get => GetValue(nameof(MultiTracksOrganizationName), string.Empty) ?? string.Empty;
            set
            {
                SetValue(nameof(MultiTracksOrganizationName), value);
                OnPropertyChanged(nameof(MultiTracksOrganizationName));
            }
        }

        public MultiTracksSubscriptionStatus MultiTracksChartProStatus
        {
            // Disabled is returned until a status has been stored.
            get => GetValue(nameof(MultiTracksChartProStatus), MultiTracksSubscriptionStatus.Disabled);
            set
            {
                SetValue(nameof(MultiTracksChartProStatus), value);
                OnPropertyChanged(nameof(MultiTracksChartProStatus));
            }
        }

        public MultiTracksSubscriptionStatus MultiTracksSlideProStatus
        {
            get => GetValue(nameof(MultiTracksSlideProStatus), MultiTracksSubscriptionStatus.Disabled);
            set
            {
                SetValue(nameof(MultiTracksSlideProStatus), value);
                OnPropertyChanged(nameof(MultiTracksSlideProStatus));
            }
        }

        public MultiTracksSubscriptionLevel MultiTracksSubscriptionLevel
        {
            get => GetValue(nameof(MultiTracksSubscriptionLevel), MultiTracksSubscriptionLevel.Unknown);
            set
            {
                SetValue(nameof(MultiTracksSubscriptionLevel), value);
                OnPropertyChanged(nameof(MultiTracksSubscriptionLevel));
            }
        }

        public bool MultiTracksSimulateExpired
        {
            get => GetValue(nameof(MultiTracksSimulateExpired), false);
            set
            {
                SetValue(nameof(MultiTracksSimulateExpired), value);
                OnPropertyChanged(nameof(MultiTracksSimulateExpired));
            }
        }

        public bool MultiTracksSimulateNonOwned
        {
            get => GetValue(nameof(MultiTracksSimulateNonOwned), false);
            set
            {
                SetValue(nameof(MultiTracksSimulateNonOwned), value);
                OnPropertyChanged(nameof(MultiTracksSimulateNonOwned));
            }
        }

        public Color MultiTracksChordNotationTextColor
        {
            // Falls back to ChordPro.DefaultColor when no color is stored.
            get => GetValue(nameof(MultiTracksChordNotationTextColor), ChordPro.DefaultColor);
            set
            {
                SetValue(nameof(MultiTracksChordNotationTextColor), value);
                OnPropertyChanged(nameof(MultiTracksChordNotationTextColor));
            }
        }

		public string PCOAccessToken
		{
			// Empty string until a token is stored, and never null.
			get => GetValue(nameof(PCOAccessToken), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(PCOAccessToken), value);
				OnPropertyChanged(nameof(PCOAccessToken));
			}
		}

		public string PCORefreshToken
		{
			get => GetValue(nameof(PCORefreshToken), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(PCORefreshToken), value);
				OnPropertyChanged(nameof(PCORefreshToken));
			}
		}

		public DateTimeOffset? PCOAccessTokenExpiry
		{
			get => GetValue<DateTimeOffset?>(nameof(PCOAccessTokenExpiry), null);
			set
			{
				SetValue(nameof(PCOAccessTokenExpiry), value);
				OnPropertyChanged(nameof(PCOAccessTokenExpiry));
			}
		}

        // Obsoleted: Migrated to cookie service
        [Obsolete("Setting migrated to database.")]
		public string PCOSessionCookie
		{
			// This and the three cookie properties below carry Obsolete attributes yet stay
			// readable and writable because MigrateForward reads them and MigrateCookies writes
			// them. This one pairs with the cookie named by PCOCookieAccountName, not with
			// PCOCookieSessionName.
			get => GetValue(nameof(PCOSessionCookie), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(PCOSessionCookie), value);
				OnPropertyChanged(nameof(PCOSessionCookie));
			}
		}
        /// <summary>
        /// A null expiration is turned into DateTime.MinValue when MigrateForward passes it to the
        /// cookie service.
        /// </summary>
        [Obsolete("Setting migrated to database.")]
		public DateTime? PCOSessionCookieExpiration
		{
			get => GetValue<DateTime?>(nameof(PCOSessionCookieExpiration), null);
			set
			{
				SetValue(nameof(PCOSessionCookieExpiration), value);
				OnPropertyChanged(nameof(PCOSessionCookieExpiration));
			}
		}
        // Obsolete: Migrated to cookie service
        [Obsolete("Setting migrated to database.")]
        public string PCOPlanningSessionCookie
		{
			// Pairs with the cookie named by PCOCookieSessionName in both migration directions.
			get => GetValue(nameof(PCOPlanningSessionCookie), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(PCOPlanningSessionCookie), value);
				OnPropertyChanged(nameof(PCOPlanningSessionCookie));
			}
		}
        [Obsolete("Setting migrated to database.")]
		public DateTime? PCOPlanningSessionCookieExpiration
		{
			// Null when no expiration is stored; the migration methods copy it together with the
			// value above.
			get => GetValue<DateTime?>(nameof(PCOPlanningSessionCookieExpiration), null);
			set
			{
				SetValue(nameof(PCOPlanningSessionCookieExpiration), value);
				OnPropertyChanged(nameof(PCOPlanningSessionCookieExpiration));
			}
		}

		public string ResiToken
		{
			get => GetValue(nameof(ResiToken), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(ResiToken), value);
				OnPropertyChanged(nameof(ResiToken));
			}
		}

		public string BetaUpdatesOfferedVersion
		{
			// Kept as raw text rather than a Version, so no parsing happens when it is read or
			// written.
			get => GetValue(nameof(BetaUpdatesOfferedVersion), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(BetaUpdatesOfferedVersion), value);
				OnPropertyChanged(nameof(BetaUpdatesOfferedVersion));
			}
		}

		public Guid SelectedAudioPlaylist
		{
			// Guid.Empty is returned while no ID is stored; the other Guid-valued selections in
			// this class use the same fallback.
			get => GetValue(nameof(SelectedAudioPlaylist), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedAudioPlaylist), value);
				OnPropertyChanged(nameof(SelectedAudioPlaylist));
			}
		}

		public Guid SelectedMediaPlaylist
		{
			get => GetValue(nameof(SelectedMediaPlaylist), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedMediaPlaylist), value);
				OnPropertyChanged(nameof(SelectedMediaPlaylist));
			}
		}

		public string SelectedProContentRootGroup
		{
			// Unlike its neighbours, this getter adds no ?? string.Empty after the read.
			get => GetValue(nameof(SelectedProContentRootGroup), string.Empty);
			set
			{
				SetValue(nameof(SelectedProContentRootGroup), value);
				OnPropertyChanged(nameof(SelectedProContentRootGroup));
			}
		}

		public Guid SelectedMediaDownloadPlaylist
		{
			get => GetValue(nameof(SelectedMediaDownloadPlaylist), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedMediaDownloadPlaylist), value);
				OnPropertyChanged(nameof(SelectedMediaDownloadPlaylist));
			}
		}
		public Guid SelectedPlaylistID
		{
			get => GetValue(nameof(SelectedPlaylistID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedPlaylistID), value);
				OnPropertyChanged(nameof(SelectedPlaylistID));
			}
		}

        public string SelectedLibraryName
		{
			get => GetValue(nameof(SelectedLibraryName), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(SelectedLibraryName), value);
				OnPropertyChanged(nameof(SelectedLibraryName));
			}
		}

		public Guid SelectedCueID
		{
			get => GetValue(nameof(SelectedCueID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedCueID), value);
				OnPropertyChanged(nameof(SelectedCueID));
			}
		}

		public Guid SelectedNewPresentationTemplateID
		{
			get => GetValue(nameof(SelectedNewPresentationTemplateID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedNewPresentationTemplateID), value);
				OnPropertyChanged(nameof(SelectedNewPresentationTemplateID));
			}
		}

		public bool NotifyUpdates
		{
			// One of the few boolean settings that default to true when nothing is stored.
			get => GetValue(nameof(NotifyUpdates), true);
			set
			{
				SetValue(nameof(NotifyUpdates), value);
				OnPropertyChanged(nameof(NotifyUpdates));
			}
		}

		public string SkippedVersion
		{
			get => GetValue(nameof(SkippedVersion), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(SkippedVersion), value);
				OnPropertyChanged(nameof(SkippedVersion));
			}
		}

		public ColorTheme ActiveTheme
		{
			get => GetValue(nameof(ActiveTheme), ColorTheme.Dark);
			set
			{
				SetValue(nameof(ActiveTheme), value);
				OnPropertyChanged(nameof(ActiveTheme));
			}
		}

		public ColorTriggerCollection DefaultColorTriggers
		{
			// The constructor subscribes to CollectionChanged on the collection this getter
			// returns at construction time, and each change writes the current getter value back;
			// the setter attaches no handler to a newly assigned collection.
			get => GetValue(nameof(DefaultColorTriggers), new ColorTriggerCollection()) ?? new ColorTriggerCollection();
			set
			{
				SetValue(nameof(DefaultColorTriggers), value);
				OnPropertyChanged(nameof(DefaultColorTriggers));
			}
		}

		public FormatLength DefaultClockDateFormatLength
		{
			// Full is the date fallback here and Short is the time fallback below.
			get => GetValue(nameof(DefaultClockDateFormatLength), FormatLength.Full);
			set
			{
				SetValue(nameof(DefaultClockDateFormatLength), value);
				OnPropertyChanged(nameof(DefaultClockDateFormatLength));
			}
		}

		public FormatLength DefaultClockTimeFormatLength
		{
			get => GetValue(nameof(DefaultClockTimeFormatLength), FormatLength.Short);
			set
			{
				SetValue(nameof(DefaultClockTimeFormatLength), value);
				OnPropertyChanged(nameof(DefaultClockTimeFormatLength));
			}
		}

		public bool DefaultClockUse24HourMode
		{
			get => GetValue(nameof(DefaultClockUse24HourMode), false);
			set
			{
				SetValue(nameof(DefaultClockUse24HourMode), value);
				OnPropertyChanged(nameof(DefaultClockUse24HourMode));
			}
		}

		public BreakMode BreakMode
		{
			// BlankLine is returned until a mode has been stored.
			get => GetValue(nameof(BreakMode), BreakMode.BlankLine);
			set
			{
				SetValue(nameof(BreakMode), value);
				OnPropertyChanged(nameof(BreakMode));
			}
		}

		public string CustomDelimiter
		{
			// Empty string when nothing is stored; it is kept independently of BreakMode.
			get => GetValue(nameof(CustomDelimiter), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(CustomDelimiter), value);
				OnPropertyChanged(nameof(CustomDelimiter));
			}
		}

		public int LinesPerSlide
		{
			// Falls back to 1 when nothing is stored; no range is enforced by either accessor.
			get => GetValue(nameof(LinesPerSlide), 1);
			set
			{
				SetValue(nameof(LinesPerSlide), value);
				OnPropertyChanged(nameof(LinesPerSlide));
			}
		}

		public Guid SelectedImportTemplateID
		{
			get => GetValue(nameof(SelectedImportTemplateID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedImportTemplateID), value);
				OnPropertyChanged(nameof(SelectedImportTemplateID));
			}
		}

		public List<Transition.Types.Preset> FavoriteTransitions
		{
			// Items are encoded through the Base64 proto encoder registered for
			// Transition.Types.Preset. A List<T> raises no change events and none is hooked here,
			// so edits made in place raise no notification; assigning a list through the setter
			// writes it and notifies.
			get => GetValue(nameof(FavoriteTransitions), new List<Transition.Types.Preset>()) ?? new List<Transition.Types.Preset>();
			set
			{
				SetValue(nameof(FavoriteTransitions), value);
				OnPropertyChanged(nameof(FavoriteTransitions));
			}
		}

		public List<Transition.Types.Preset> RecentTransitions
		{
			// Same storage and in-place edit behaviour as FavoriteTransitions, under its own key.
			get => GetValue(nameof(RecentTransitions), new List<Transition.Types.Preset>()) ?? new List<Transition.Types.Preset>();
			set
			{
				SetValue(nameof(RecentTransitions), value);
				OnPropertyChanged(nameof(RecentTransitions));
			}
		}

		public TransitionStoreType GlobalForegroundTransitionType
		{
			// Advanced is the fallback for the foreground, background and Bible transition types
			// alike.
			get => GetValue(nameof(GlobalForegroundTransitionType), TransitionStoreType.Advanced);
			set
			{
				SetValue(nameof(GlobalForegroundTransitionType), value);
				OnPropertyChanged(nameof(GlobalForegroundTransitionType));
			}
		}

		public TimeSlice GlobalForegroundAutoTransitionDuration
		{
			// The foreground, background and Bible auto-transition durations all fall back to 0.6
			// seconds.
			get => GetValue(nameof(GlobalForegroundAutoTransitionDuration), TimeSlice.FromSeconds(0.6));
			set
			{
				SetValue(nameof(GlobalForegroundAutoTransitionDuration), value);
				OnPropertyChanged(nameof(GlobalForegroundAutoTransitionDuration));
			}
		}

		public Transition GlobalForegroundAdvancedTransition
		{
			// The null default is cast to Transition so that generic inference picks Transition as
			// the stored type and the registered Base64 proto encoder applies.
			get => GetValue(nameof(GlobalForegroundAdvancedTransition), (Transition)null);
			set
			{
				SetValue(nameof(GlobalForegroundAdvancedTransition), value);
				OnPropertyChanged(nameof(GlobalForegroundAdvancedTransition));
			}
		}

		public Transition GlobalBackgroundAdvancedTransition
		{
			get => GetValue(nameof(GlobalBackgroundAdvancedTransition), (Transition)null);
			set
			{
				SetValue(nameof(GlobalBackgroundAdvancedTransition), value);
				OnPropertyChanged(nameof(GlobalBackgroundAdvancedTransition));
			}
		}

		public TimeSlice GlobalBackgroundAutoTransitionDuration
		{
			get => GetValue(nameof(GlobalBackgroundAutoTransitionDuration), TimeSlice.FromSeconds(0.6));
			set
			{
				SetValue(nameof(GlobalBackgroundAutoTransitionDuration), value);
				OnPropertyChanged(nameof(GlobalBackgroundAutoTransitionDuration));
			}
		}

		public TransitionStoreType GlobalBackgroundTransitionType
		{
			get => GetValue(nameof(GlobalBackgroundTransitionType), TransitionStoreType.Advanced);
			set
			{
				SetValue(nameof(GlobalBackgroundTransitionType), value);
				OnPropertyChanged(nameof(GlobalBackgroundTransitionType));
			}
		}

		public Transition GlobalBibleAdvancedTransition
		{
			get => GetValue(nameof(GlobalBibleAdvancedTransition), (Transition)null);
			set
			{
				SetValue(nameof(GlobalBibleAdvancedTransition), value);
				OnPropertyChanged(nameof(GlobalBibleAdvancedTransition));
			}
		}

		public TimeSlice GlobalBibleAutoTransitionDuration
		{
			get => GetValue(nameof(GlobalBibleAutoTransitionDuration), TimeSlice.FromSeconds(0.6));
			set
			{
				SetValue(nameof(GlobalBibleAutoTransitionDuration), value);
				OnPropertyChanged(nameof(GlobalBibleAutoTransitionDuration));
			}
		}

		public TransitionStoreType GlobalBibleTransitionType
		{
			get => GetValue(nameof(GlobalBibleTransitionType), TransitionStoreType.Advanced);
			set
			{
				SetValue(nameof(GlobalBibleTransitionType), value);
				OnPropertyChanged(nameof(GlobalBibleTransitionType));
			}
		}

		public Transition GlobalMessageTransition
		{
			// Has only the advanced transition, with no matching type or duration setting like the
			// others.
			get => GetValue(nameof(GlobalMessageTransition), (Transition)null);
			set
			{
				SetValue(nameof(GlobalMessageTransition), value);
				OnPropertyChanged(nameof(GlobalMessageTransition));
			}
		}

		public Guid SelectedPreviewScreenID
		{
			get => GetValue(nameof(SelectedPreviewScreenID), Guid.Empty);
			set
			{
				SetValue(nameof(SelectedPreviewScreenID), value);
				OnPropertyChanged(nameof(SelectedPreviewScreenID));
			}
		}

		public UpdateChannel UpdateChannel
		{
			// Production is returned until another channel is stored.
			get => GetValue(nameof(UpdateChannel), UpdateChannel.Production);
			set
			{
				SetValue(nameof(UpdateChannel), value);
				OnPropertyChanged(nameof(UpdateChannel));
			}
		}

		/// <summary>
		/// Get-only: the dictionary is edited in place, and the CollectionChanged handler installed
		/// in the constructor writes the whole dictionary back after each change.
		/// </summary>
		public ObservableDictionary<Guid, PresentationHeaderViewType> HeaderStates => GetValue(nameof(HeaderStates), new ObservableDictionary<Guid, PresentationHeaderViewType>()) ?? new ObservableDictionary<Guid, PresentationHeaderViewType>();

		public bool Print_IsThumbnail
		{
			// The Print_ flags mostly fall back to true; Print_IsOutline is the one that falls
			// back to false.
			get => GetValue(nameof(Print_IsThumbnail), true);
			set
			{
				SetValue(nameof(Print_IsThumbnail), value);
				OnPropertyChanged(nameof(Print_IsThumbnail));
			}
		}

		public bool Print_IsOutline
		{
			get => GetValue(nameof(Print_IsOutline), false);
			set
			{
				SetValue(nameof(Print_IsOutline), value);
				OnPropertyChanged(nameof(Print_IsOutline));
			}
		}

		public bool Print_DisableSlides
		{
			get => GetValue(nameof(Print_DisableSlides), true);
			set
			{
				SetValue(nameof(Print_DisableSlides), value);
				OnPropertyChanged(nameof(Print_DisableSlides));
			}
		}

		public bool Print_ShowCurrentDate
		{
			get => GetValue(nameof(Print_ShowCurrentDate), true);
			set
			{
				SetValue(nameof(Print_ShowCurrentDate), value);
				OnPropertyChanged(nameof(Print_ShowCurrentDate));
			}
		}

		public bool Print_ShowNotes
		{
			get => GetValue(nameof(Print_ShowNotes), true);
			set
			{
				SetValue(nameof(Print_ShowNotes), value);
				OnPropertyChanged(nameof(Print_ShowNotes));
			}
		}

		public bool Print_ShowMetaData
		{
			get => GetValue(nameof(Print_ShowMetaData), true);
			set
			{
				SetValue(nameof(Print_ShowMetaData), value);
				OnPropertyChanged(nameof(Print_ShowMetaData));
			}
		}

		public bool Print_ShowSlideLabels
		{
			get => GetValue(nameof(Print_ShowSlideLabels), true);
			set
			{
				SetValue(nameof(Print_ShowSlideLabels), value);
				OnPropertyChanged(nameof(Print_ShowSlideLabels));
			}
		}

		public bool Print_ShowSlideNotes
		{
			get => GetValue(nameof(Print_ShowSlideNotes), true);
			set
			{
				SetValue(nameof(Print_ShowSlideNotes), value);
				OnPropertyChanged(nameof(Print_ShowSlideNotes));
			}
		}

		public bool Print_ShowSlideNumbers
		{
			get => GetValue(nameof(Print_ShowSlideNumbers), true);
			set
			{
				SetValue(nameof(Print_ShowSlideNumbers), value);
				OnPropertyChanged(nameof(Print_ShowSlideNumbers));
			}
		}

		public int Print_ColumnCount
		{
			// Four columns when nothing is stored.
			get => GetValue(nameof(Print_ColumnCount), 4);
			set
			{
				SetValue(nameof(Print_ColumnCount), value);
				OnPropertyChanged(nameof(Print_ColumnCount));
			}
		}

		public ImageExportExtension ExportImageExtension
		{
			get => GetValue(nameof(ExportImageExtension), ImageExportExtension.JPG);
			set
			{
				SetValue(nameof(ExportImageExtension), value);
				OnPropertyChanged(nameof(ExportImageExtension));
			}
		}

		public string ExportDirectory
		{
			// Falls back to CommonPaths.DocumentsFolder when nothing is stored, and to an empty
			// string if the read yields null.
			get => GetValue(nameof(ExportDirectory), CommonPaths.DocumentsFolder) ?? string.Empty;
			set
			{
				SetValue(nameof(ExportDirectory), value);
				OnPropertyChanged(nameof(ExportDirectory));
			}
		}

		public bool ExportIncludeMedia
		{
			get => GetValue(nameof(ExportIncludeMedia), false);
			set
			{
				SetValue(nameof(ExportIncludeMedia), value);
				OnPropertyChanged(nameof(ExportIncludeMedia));
			}
		}

		public bool ShowAdvancedOnScreenStats
		{
			get => GetValue(nameof(ShowAdvancedOnScreenStats), false);
			set
			{
				SetValue(nameof(ShowAdvancedOnScreenStats), value);
				OnPropertyChanged(nameof(ShowAdvancedOnScreenStats));
			}
		}

		public UtilityViewType SelectedUtilityView
		{
			// Audio is the view selected until another is stored.
			get => GetValue(nameof(SelectedUtilityView),  UtilityViewType.Audio );
			set
			{
				SetValue(nameof(SelectedUtilityView), value);
				OnPropertyChanged(nameof(SelectedUtilityView));
			}
		}

        public QuickSearchType SelectedSearchPage
        {
            get => GetValue(nameof(SelectedSearchPage), QuickSearchType.Library);
            set
            {
                SetValue(nameof(SelectedSearchPage), value);
                OnPropertyChanged(nameof(SelectedSearchPage));
            }
        }

		public QuickSearchPreviewType SelectedLibrarySearchPreview
		{
			get => GetValue(nameof(SelectedLibrarySearchPreview), QuickSearchPreviewType.Text);
			set
			{
				SetValue(nameof(SelectedLibrarySearchPreview), value);
				OnPropertyChanged(nameof(SelectedLibrarySearchPreview));
			}
		}

		public int LibrarySearchPreviewRowCapacity
		{
			get => GetValue(nameof(LibrarySearchPreviewRowCapacity), 3);
			set
			{
				SetValue(nameof(LibrarySearchPreviewRowCapacity), value);
				OnPropertyChanged(nameof(LibrarySearchPreviewRowCapacity));
			}
		}

		public string StageMessage
		{
			get => GetValue(nameof(StageMessage), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(StageMessage), value);
				OnPropertyChanged(nameof(StageMessage));
			}
		}

		/// <summary>
		/// Edited in place like HeaderStates; the constructor's handler writes it back after each
		/// change.
		/// </summary>
		public ObservableDictionary<Guid, bool> TimerViewStates => GetValue(nameof(TimerViewStates), new ObservableDictionary<Guid, bool>()) ?? new ObservableDictionary<Guid, bool>();

		public List<UtilityViewType> UtilityViewTabs
		{
			// The fallback is every UtilityViewType value in the order Enum.GetValues returns
			// them, which is ascending underlying value, built fresh on each read that needs it.
			get => GetValue(nameof(UtilityViewTabs), Enum.GetValues<UtilityViewType>().ToList()) ?? Enum.GetValues<UtilityViewType>().ToList();
			set
			{
				SetValue(nameof(UtilityViewTabs), value);
				OnPropertyChanged(nameof(UtilityViewTabs));
			}
		}

		/// <summary>
		/// Not read through the store directly: the constructor loads it from ProtoTimecodeSettings
		/// and writes it back there whenever it reports a change.
		/// </summary>
		public ProPresenter.DO.Timecode.TimecodeSettings Timecode { get; } = new ProPresenter.DO.Timecode.TimecodeSettings();

		public ObservableDictionary<Guid, double> TimelineZoomValue
			=> GetValue(nameof(TimelineZoomValue), new ObservableDictionary<Guid, double>()) ?? new ObservableDictionary<Guid, double>();

		/// <summary>
		/// Private carrier for the serialized Timecode object, stored with the TimecodeSettings
		/// Base64 proto encoder; it is assigned only from the Timecode.DataModified handler.
		/// </summary>
		private TimecodeSettings ProtoTimecodeSettings
		{
			get => GetValue<TimecodeSettings>(nameof(ProtoTimecodeSettings), null);
			set
			{
				SetValue(nameof(ProtoTimecodeSettings), value);
				OnPropertyChanged(nameof(ProtoTimecodeSettings));
			}
		}

		/// <summary>
		/// Persisted counter behind GetNextMacroColor; storing it keeps the color rotation going
		/// across launches instead of restarting at the first palette entry.
		/// </summary>
		private int MacroColorLastIndex
		{
			get => GetValue(nameof(MacroColorLastIndex), 0);
			set
			{
				SetValue(nameof(MacroColorLastIndex), value);
				OnPropertyChanged(nameof(MacroColorLastIndex));
			}
		}

		/// <summary>
		/// Persisted counter behind GetNextPlaybackMarkerColor, kept separately from the macro
		/// counter.
		/// </summary>
		private int PlaybackMarkerColorLastIndex
		{
			get => GetValue(nameof(PlaybackMarkerColorLastIndex), 0);
			set
			{
				SetValue(nameof(PlaybackMarkerColorLastIndex), value);
				OnPropertyChanged(nameof(PlaybackMarkerColorLastIndex));
			}
		}

		public bool SongSelectAutoReportSongUsage
		{
			get => GetValue(nameof(SongSelectAutoReportSongUsage), false);
			set
			{
				SetValue(nameof(SongSelectAutoReportSongUsage), value);
				OnPropertyChanged(nameof(SongSelectAutoReportSongUsage));
			}
		}

		public bool APlayAutoCheckServiceUpdates
		{
			// Falls back to true, so checking runs until the setting has been turned off.
			get => GetValue(nameof(APlayAutoCheckServiceUpdates), true);
			set
			{
				SetValue(nameof(APlayAutoCheckServiceUpdates), value);
				OnPropertyChanged(nameof(APlayAutoCheckServiceUpdates));
			}
		}

		public string APlayDownloadLibrary
		{
			get => GetValue(nameof(APlayDownloadLibrary), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(APlayDownloadLibrary), value);
				OnPropertyChanged(nameof(APlayDownloadLibrary));
			}
		}

		public string ProContentAccessToken
		{
			// Access token, refresh token, expiration, user name and email below form one group,
			// each stored under its own key.
			get => GetValue(nameof(ProContentAccessToken), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(ProContentAccessToken), value);
				OnPropertyChanged(nameof(ProContentAccessToken));
			}
		}

		public string ProContentRefreshToken
		{
			get => GetValue(nameof(ProContentRefreshToken), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(ProContentRefreshToken), value);
				OnPropertyChanged(nameof(ProContentRefreshToken));
			}
		}

		public DateTimeOffset? ProContentAccessTokenExpiration
		{
			get => GetValue<DateTimeOffset?>(nameof(ProContentAccessTokenExpiration), null);
			set
			{
				SetValue(nameof(ProContentAccessTokenExpiration), value);
				OnPropertyChanged(nameof(ProContentAccessTokenExpiration));
			}
		}

		public string ProContentUserName
		{
			get => GetValue(nameof(ProContentUserName), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(ProContentUserName), value);
				OnPropertyChanged(nameof(ProContentUserName));
			}
		}

		public string ProContentUserEmail
		{
			get => GetValue(nameof(ProContentUserEmail), string.Empty) ?? string.Empty;
			set
			{
				SetValue(nameof(ProContentUserEmail), value);
				OnPropertyChanged(nameof(ProContentUserEmail));
			}
		}

		public string SelectedProContentFormat
        {
			// Reads with a null fallback and then maps null to an empty string, so callers never
			// see null.
			get => GetValue<string>(nameof(SelectedProContentFormat), null) ?? string.Empty;
			set
			{
                SetValue(nameof(SelectedProContentFormat), value);
                OnPropertyChanged(nameof(SelectedProContentFormat));
			}
		}

        public ushort ProContentCachingPolicyGroupTimeToLive
        {
            // The cast to ushort makes generic inference pick ushort as the stored type; an int
            // literal would select int instead.
            get => GetValue(nameof(ProContentCachingPolicyGroupTimeToLive), (ushort)30);
            set
            {
                SetValue(nameof(ProContentCachingPolicyGroupTimeToLive), value);
                OnPropertyChanged(nameof(ProContentCachingPolicyGroupTimeToLive));
            }
        }

		public ushort ProContentRefreshPolicyRefreshOutline
		{
			// The default evaluates to 1440, which is within ushort range (0 to 65535); the cast
			// chooses ushort as the stored type.
			get => GetValue(nameof(ProContentRefreshPolicyRefreshOutline), (ushort)(24 * 60));
			set
			{
				SetValue(nameof(ProContentRefreshPolicyRefreshOutline), value);
				OnPropertyChanged(nameof(ProContentRefreshPolicyRefreshOutline));
			}
		}

		public int ConcurrentDownloadLimit
		{
			// Falls back to int.MaxValue when nothing is stored.
			get => GetValue(nameof(ConcurrentDownloadLimit), int.MaxValue);
			set
			{
				SetValue(nameof(ConcurrentDownloadLimit), value);
				OnPropertyChanged(nameof(ConcurrentDownloadLimit));
			}
		}

		/// <summary>
		/// Not stored in this store at all; it returns the import settings object held by Import.
		/// </summary>
		public IImport BinPreferences => Import.Settings;

		public int ProContentPackDownloadPreferences
		{
			// An int with a fallback of 1, not an enum, so no registration is involved.
			get => GetValue(nameof(ProContentPackDownloadPreferences), 1);
			set
			{
				SetValue(nameof(ProContentPackDownloadPreferences), value);
				OnPropertyChanged(nameof(ProContentPackDownloadPreferences));
			}
		}

        public PanelViewType MacroViewPanelType
        {
            // This setter writes the value without raising a change notification, as do the
            // setters of PropsViewPanelType, SelectedPropGroupId and SelectedMacroGroupId below.
            get => GetValue(nameof(MacroViewPanelType), PanelViewType.List);
            set
            {
                SetValue(nameof(MacroViewPanelType), value);
            }
        }

        public PanelViewType PropsViewPanelType
        {
            get => GetValue(nameof(PropsViewPanelType), PanelViewType.Thumbnail);
            set
            {
                SetValue(nameof(PropsViewPanelType), value);
            }
        }

		public int PropViewRowCapacity
		{
			get => GetValue(nameof(PropViewRowCapacity), 4);
			set
			{
				SetValue(nameof(PropViewRowCapacity), value);
				OnPropertyChanged(nameof(PropViewRowCapacity));
			}
		}

        public Guid SelectedPropGroupId
        {
            get => GetValue(nameof(SelectedPropGroupId), Guid.Empty);
            set
            {
                SetValue(nameof(SelectedPropGroupId), value);
            }
        }

        public Guid SelectedMacroGroupId
        {
            get => GetValue(nameof(SelectedMacroGroupId), Guid.Empty);
            set
            {
                SetValue(nameof(SelectedMacroGroupId), value);
            }
        }

        public AppSettings.BitDepth RenderBitDepth
        {
	        // Normal is returned until a bit depth has been stored.
	        get => GetValue(nameof(RenderBitDepth), AppSettings.BitDepth.Normal);
	        set
	        {
		        SetValue(nameof(RenderBitDepth), value);
		        OnPropertyChanged(nameof(RenderBitDepth));
	        }
        }

        public bool DisableGPUSlideRendering
        {
            get => GetValue(nameof(DisableGPUSlideRendering), false);
            set
            {
                SetValue(nameof(DisableGPUSlideRendering), value);
                OnPropertyChanged(nameof(DisableGPUSlideRendering));
            }
        }

        /// <summary>
        /// Assigned once in the constructor, either from the store or from a freshly drawn value
        /// that is stored on the spot, so it stays the same across launches.
        /// </summary>
        public ulong CollaborationPeerId { get; }
        #endregion

        /// <summary>
        /// Every type registration precedes the first GetValue call here, so all reads below,
        /// including the collection getters, go through the registered encoders.
        /// </summary>
        public App(ICookieManagerService cookieManagerService)
            : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
        {
            _cookieManagerService = cookieManagerService;
            // Backs the string[] settings such as the feature flag lists.
            RegisterArrayType<string>();
            RegisterEnumType<ColorTheme>();
            RegisterEnumType<AudioSortType>();
            RegisterEnumType<PanelViewType>();
            RegisterEnumType<BreakMode>();
            RegisterEnumType<FormatLength>();
			RegisterEnumType<ParagraphAlignment>();
			RegisterEnumType<DocumentAlignment>();
			RegisterEnumType<TruncatingMode>();
			RegisterEnumType<ImageExportExtension>();
            RegisterEnumType<UtilityViewType>();
            RegisterEnumType<QuickSearchType>();
            RegisterEnumType<QuickSearchPreviewType>();
            RegisterEnumType<MultiTracksSubscriptionStatus>();
            RegisterEnumType<MultiTracksSubscriptionLevel>();
            RegisterEnumType<AppSettings.BitDepth>();
            // Single color triggers are stored as the text produced by Encode and rebuilt by
            // ColorTrigger.Decode.
            RegisterCustomType<IColorTrigger>(v => v.Encode(), ColorTrigger.Decode);
            RegisterListType<IColorTrigger, ColorTriggerCollection>(
                (i, l) =>
                {
                    // Any item that comes through as null is dropped rather than added, so a
                    // stored list of three where one item is null is read back with two.
                    if (i != null)
                        l.Add(i);
                }, false);
            RegisterEnumType<TransitionStoreType>();
            // Proto messages are written as Base64 text, so they fit the store like any other
            // string value.
            RegisterCustomType<Transition>(ProtoHelper.EncodeBase64, ProtoHelper.DecodeBase64<Transition>);
            RegisterCustomType<Transition.Types.Preset>(ProtoHelper.EncodeBase64, ProtoHelper.DecodeBase64<Transition.Types.Preset>);
            RegisterCustomType<FontInfo>(FontInfoExtensions.Encode, FontInfoExtensions.Decode);
            RegisterListType<Transition.Types.Preset, List<Transition.Types.Preset>>(false);
            RegisterListType<string, ObservableCollection<string>>(false);
            RegisterCustomType<TimecodeSettings>(ProtoHelper.EncodeBase64, ProtoHelper.DecodeBase64<TimecodeSettings>);
            RegisterEnumType<PresentationHeaderViewType>();
            // The dictionary types registered here match the three in-place dictionaries
            // HeaderStates, TimelineZoomValue and TimerViewStates.
            RegisterDictionaryType<Guid, PresentationHeaderViewType, ObservableDictionary<Guid, PresentationHeaderViewType>>();
            RegisterDictionaryType<Guid, double, ObservableDictionary<Guid, double>>();
            RegisterDictionaryType<Guid, bool, ObservableDictionary<Guid, bool>>();
            RegisterListType<UtilityViewType>();
            // A null Version is written as an empty string and read back as null, but
            // Version.Parse throws on malformed text.
            RegisterCustomType<Version>(v => v != null ? v.ToString() : string.Empty, s => string.IsNullOrEmpty(s) ? null : Version.Parse(s));
            RegisterEnumType<UpdateChannel>();
            // A null is written as an empty string, and text that bool.TryParse rejects, including
            // that empty string, reads back as null. Example: "True" gives true, "" gives null.
            RegisterCustomType<bool?>(v => v?.ToString() ?? string.Empty, s => bool.TryParse(s, out var b) ? b : null);
            // Needed because CollaborationPeerId is read as ulong?; an empty or unparsable value
            // such as "" or "abc" reads back as null, which sends the constructor down the path
            // that draws a new ID.
            RegisterCustomType<ulong?>(u => u?.ToString() ?? string.Empty, s => ulong.TryParse(s, out ulong u) ? u : null);

            // Each change writes the whole dictionary under its key; the handler reads the
            // property again rather than using the sender.
            if (HeaderStates != null)
            {
                HeaderStates.CollectionChanged += (s, e) =>
                {
                    SetValue(nameof(HeaderStates), HeaderStates);
                };
            }

            if (TimerViewStates != null)
            {
                TimerViewStates.CollectionChanged += (s, e) =>
                {
                    SetValue(nameof(TimerViewStates), TimerViewStates);
                };
            }

            if (TimelineZoomValue != null)
            {
                TimelineZoomValue.CollectionChanged += (s, e) =>
                {
                    SetValue(nameof(TimelineZoomValue), TimelineZoomValue);
                };
            }

            // No null check is needed here because the getter already falls back to a new
            // collection.
            DefaultColorTriggers.CollectionChanged += (s, e) =>
            {
                SetValue(nameof(DefaultColorTriggers), DefaultColorTriggers);
            };

            // Must be read before the store is set to false a few lines below, otherwise a first
            // launch would never be seen.
            IsFirstLaunch = GetValue(nameof(IsFirstLaunch), true);
            // The fallback is version 0.0; the Version converter registered above maps an empty
            // stored string to null, which is why the result is checked for null before use.
            var lastVersion = GetValue(nameof(LastVersion), new Version());
            lastVersion.ThrowWhenNull(nameof(lastVersion));
            LastVersion = lastVersion;
			var currentVersion = VersionInfo.AppVersion;
			HighestVersion = GetValue(nameof(HighestVersion), currentVersion);
            // Three conditions: lastVersion above 0.0 rules out a first launch, currentVersion
            // above lastVersion limits this to upgrades, and a null pending value keeps an older
            // one. Example: last 0.0 skips; last 1.0, current 1.0 skips; last 1.0, current 1.1
            // with nothing pending stores 1.0.
            if (lastVersion > new Version() && currentVersion > lastVersion && WhatsNewPendingSinceVersion == null)
                WhatsNewPendingSinceVersion = lastVersion;


            // The stored launch data is overwritten only after the previous values have been read
            // into IsFirstLaunch, LastVersion and HighestVersion.
            SetValue(nameof(IsFirstLaunch), false);
            SetValue(nameof(LastVersion), currentVersion);
            // Stores the larger of the running version and the previously highest one, so a
            // downgrade does not lower it.
            SetValue(nameof(HighestVersion), currentVersion > HighestVersion ? currentVersion : HighestVersion);
            // A null read, as on a first launch, is passed straight to Deserialize.
            Timecode.Deserialize(GetValue<TimecodeSettings>(nameof(ProtoTimecodeSettings), null));
            // Hooked after loading, so any DataModified raised during Deserialize does not write
            // back; later changes reserialize the whole object into ProtoTimecodeSettings.
            Timecode.DataModified += () => ProtoTimecodeSettings = Timecode.Serialize();

            //Get the peer ID from the store or generate a new one if it doesn't exist
            var peerId = GetValue<ulong?>(nameof(CollaborationPeerId), null);
			// A stored ID that CollaborationPeerIds reports as reserved is replaced just like a
			// missing one.
			if (peerId == null || CollaborationPeerIds.IsReserved(peerId.Value))
			{
                // The generator supplies 64 bits from the cryptographic random number generator,
                // turned into a ulong by BitConverter.
                peerId = CollaborationPeerIds.Draw(() =>
                {
                    var bytes = new byte[8];
                    RandomNumberGenerator.Fill(bytes);
                    return BitConverter.ToUInt64(bytes, 0);
                });
				// Stored right away so later launches reuse the same ID instead of drawing again.
				SetValue(nameof(CollaborationPeerId), peerId);
			}
			CollaborationPeerId = peerId.Value;
        }

        /// <summary>
        /// Takes the stored counter modulo the palette length to pick an entry, then advances the
        /// stored counter. Example with a palette of 8 entries: stored 9 gives index 1 and the
        /// counter becomes 10. A non-empty palette is needed for the modulo.
        /// </summary>
        public Color GetNextMacroColor()
        {
            var lastIndex = MacroColorLastIndex % DefaultColors.ColorPalette.Length;
            MacroColorLastIndex++;
            return DefaultColors.ColorPalette[lastIndex];
        }

        /// <summary>
        /// Same rotation as GetNextMacroColor but over NeonColors with its own persisted counter,
        /// so the two sequences advance independently.
        /// </summary>
        public Color GetNextPlaybackMarkerColor()
        {
            var lastIndex = PlaybackMarkerColorLastIndex % NeonColors.ColorPalette.Length;
            PlaybackMarkerColorLastIndex++;
            return NeonColors.ColorPalette[lastIndex];
        }

        /// <summary>
        /// Writes the two cookie-valued property pairs to the cookie service inside one database
        /// operation. The value under PCOCookieSessionName comes from PCOPlanningSessionCookie and
        /// the one under PCOCookieAccountName from PCOSessionCookie; empty values are written as
        /// empty strings and missing expirations as DateTime.MinValue. The flag is raised around
        /// the call to block MigrateBackward meanwhile.
        /// </summary>
        public void MigrateForward(IDatabaseService databaseService)
        {
            _migratingForward = true;
            databaseService.PerformDatabaseOperationWithLogging(
                (d) =>
                {
                    _cookieManagerService.CreateOrUpdate(PCOCookieSessionName, PCOPlanningSessionCookie, PCOCookieDomain, PCOPlanningSessionCookieExpiration ?? DateTime.MinValue);
                    _cookieManagerService.CreateOrUpdate(PCOCookieAccountName, PCOSessionCookie, PCOCookieDomain, PCOSessionCookieExpiration ?? DateTime.MinValue);
                }
            );
            _migratingForward = false;
        }

        /// <summary>
        /// Returns at once while MigrateForward is running. Otherwise the types value is compared
        /// with ==, so only the default value or exactly MigrationTypes.Cookies leads to the cookie
        /// copy.
        /// </summary>
        public void MigrateBackward(IDatabaseService databaseService, MigrationTypes types)
        {
            if (_migratingForward)
                return;
            
            if (types == default(MigrationTypes) || types == MigrationTypes.Cookies)
            {
                MigrateCookies();
            }
        }

        /// <summary>
        /// The reverse of MigrateForward: each cookie found under the shared domain and name is
        /// copied into its property pair, and each assignment raises a change notification. The
        /// account cookie is only looked up after a session cookie has been found, so without a
        /// session cookie nothing is copied.
        /// </summary>
        private void MigrateCookies()
        {
            var session = _cookieManagerService.GetCookie(PCOCookieDomain, PCOCookieSessionName);
            if (session == null) return;
            PCOPlanningSessionCookie = session.Value;
            PCOPlanningSessionCookieExpiration = session.Expiration;
            var account = _cookieManagerService.GetCookie(PCOCookieDomain, PCOCookieAccountName);
            if (account == null) return;
            PCOSessionCookie = account.Value;
            PCOSessionCookieExpiration = account.Expiration;
        }

		/// <summary>
		/// A null argument stores FormatLength.Full for both the date and the time length and turns
		/// 24-hour mode off; otherwise the three values are copied from the argument, each through
		/// its own setter.
		/// </summary>
		public void SaveClockData(ProPresenter.DO.Timer.ClockData value)
		{
			DefaultClockDateFormatLength = value?.DateFormatLength ?? FormatLength.Full;
			DefaultClockTimeFormatLength = value?.TimeFormatLength ?? FormatLength.Full;
			DefaultClockUse24HourMode = value?.Use24HourFormat ?? false;
		}

		/// <summary>
		/// Explicit interface implementation, so this is reachable only through an IApp reference;
		/// it forwards straight to the base class method of the same name.
		/// </summary>
		void IApp.UpdateSettingsFile()
		{
			UpdateSettingsFile();
		}
	}
}
