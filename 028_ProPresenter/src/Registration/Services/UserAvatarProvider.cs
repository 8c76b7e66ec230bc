/*
 * Publishes the image to show as the signed-in user's avatar: a built-in icon when not subscribed,
 * and the organization avatar once loaded. Subscription states go into a subject, and each state
 * is turned into its own image stream. Switch drops the previous stream, and the latest image is
 * replayed to subscribers. OnRegistrationChanged and OnTokenChanged, named in the ActionLink
 * attributes, push new states. AvatarTimestamp holds the timestamp of the last image shown, and
 * the timestamp it has when a load starts is passed to that load.
 */
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Concurrency;
using Pro.Common.SourceGenerator.Attributes;
using Pro.UI.Themes;
using ProPresenter.DO.Organization;
using ProPresenter.DO.Organization.Avatar.Model;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Subscription;

namespace ProPresenter.Registration.Services;

public sealed partial class UserAvatarProvider : IUserAvatarProvider
{
    #region Construction
    public UserAvatarProvider(
        IRegistrationStateProvider registrationStateProvider,
        IOrganizationConsumer organizationConsumer,
        IIconProvider iconProvider,
        IThreadPoolScheduler threadPoolScheduler)
    {
        _registrationStateProvider = registrationStateProvider;
        _organizationConsumer = organizationConsumer;
        _scheduler = threadPoolScheduler.Scheduler;

        _signedInIcon = iconProvider.GetIcon(Icons.SettingsRegistrationSignedIn);
        _signedOutIcon = iconProvider.GetIcon(Icons.SettingsRegistrationSignedOut);

        // Seeds the last-known token state so the first OnTokenChanged only reloads if
        // availability actually changed.
        _hasToken = HasToken(registrationStateProvider.Token);

        // A BehaviorSubject emits its seed on subscribe, so the pipeline below starts loading for
        // the current state right away.
        _registrationStates = new BehaviorSubject<ISubscriptionState>(registrationStateProvider.Registration.SubscriptionState);

        // Cancellation of in-flight fetches is implicit: Rx re-subscribes on each
        // registration/token change, and ObserveAvatarForRegistrationState returns a
        // single token-aware Defer that captures the AvatarTimestamp at subscribe time.
        _avatarSubscription = _registrationStates
            .Synchronize()
            .Select(subscriptionState => ObserveAvatarForRegistrationState(subscriptionState))
            .Switch()
            .Do(update => AvatarTimestamp = update.Timestamp)
            .Select(update => update.ImageSource)
            .Subscribe(_avatars);

        AddPropertyLinks();
    }
    #endregion

    #region IObservable
    public IDisposable Subscribe(IObserver<ImageSource> observer) => _avatars.Subscribe(observer);
    #endregion

    #region Private
    private static readonly TimeSpan ReloadDelay = TimeSpan.FromMilliseconds(100);

    /// <summary>
    /// Replays the latest image, so late subscribers get the current avatar immediately.
    /// </summary>
    private readonly ReplaySubject<ImageSource> _avatars = new(1);
    [ActionLink("Registration", "OnRegistrationChanged")]
    [ActionLink("Token", "OnTokenChanged")]
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly IOrganizationConsumer _organizationConsumer;
    private readonly IScheduler _scheduler;
    private readonly ImageSource _signedInIcon;
    private readonly ImageSource _signedOutIcon;
    private readonly BehaviorSubject<ISubscriptionState> _registrationStates;
    private readonly IDisposable _avatarSubscription;
    private long _avatarTimestampUtcTicks;
    private int _hasToken;
    private int _retryOnTokenRefresh;
    private int _disposed;

    private sealed record AvatarUpdate(DateTimeOffset Timestamp, ImageSource ImageSource);

    /// <summary>
    /// Stored as UTC ticks in a long so Volatile can give a consistent read across threads. The
    /// getter rebuilds it at offset zero.
    /// </summary>
    private DateTimeOffset AvatarTimestamp {
        get => new(Volatile.Read(in _avatarTimestampUtcTicks), TimeSpan.Zero);
        set => Volatile.Write(ref _avatarTimestampUtcTicks, value.UtcTicks);
    }

    private void OnRegistrationChanged()
    {
        if (Volatile.Read(in _disposed) == 0) {
            _registrationStates.OnNext(_registrationStateProvider.Registration.SubscriptionState);
        }
    }

    private void OnTokenChanged()
    {
        int hasToken = HasToken(_registrationStateProvider.Token);
        // Example: the token goes from present (1) to missing (0), so the exchange returns 1 and a
        // reload follows. If availability is unchanged, a reload happens only when the last load
        // ended Unauthorized. Short-circuiting leaves the retry flag set when availability
        // changed.
        if (Interlocked.Exchange(ref _hasToken, hasToken) != hasToken || Interlocked.Exchange(ref _retryOnTokenRefresh, 0) == 1) { // token became available or expired
            OnRegistrationChanged();
        }
    }

    /// <summary>
    /// Null token, null AccessToken and empty AccessToken all give 0.
    /// </summary>
    private static int HasToken(OAuthToken? token) => !String.IsNullOrEmpty(token?.AccessToken) ? 1 : 0;

    private IObservable<AvatarUpdate> ObserveAvatarForRegistrationState(ISubscriptionState subscriptionState) => Observable.Defer(() => {
        if (subscriptionState is not SubscribedState) {
            // MinValue timestamp means no loaded avatar, so a later subscribed state reloads from
            // scratch.
            return Observable.Return<AvatarUpdate>(new(DateTimeOffset.MinValue, subscriptionState is UnsubscribedState ? _signedOutIcon : _signedInIcon));
        }
        // Subscribed: capture timestamp at subscribe time so retries reload only if the
        // organization timestamp has changed since the last successful load.
        var currentTimestamp = AvatarTimestamp;

        // The delay runs on the thread-pool scheduler before fetching. Switch disposes this on a
        // newer state, which cancels the token passed to FromAsync.
        IObservable<AvatarUpdate> query = Observable.Timer(ReloadDelay, _scheduler)
            .SelectMany(_ => Observable.FromAsync(token => LoadAvatarAsync(currentTimestamp, token)))
            .SelectMany(update => update is not null ? Observable.Return(update) : Observable.Empty<AvatarUpdate>())
            .Catch<AvatarUpdate, Exception>(_ => Observable.Empty<AvatarUpdate>());

        // Before any avatar has loaded, the signed-in icon is shown as a placeholder while the
        // fetch is pending.
        if (currentTimestamp == DateTimeOffset.MinValue) {
            return query.StartWith(new AvatarUpdate(DateTimeOffset.MinValue, _signedInIcon));
        }

        return query;
    });

    private async Task<AvatarUpdate?> LoadAvatarAsync(DateTimeOffset currentTimestamp, CancellationToken token)
    {
        // Clear the per-call retry flag before each fetch. Set only if this attempt
        // ended in Unauthorized (i.e. a token refresh would let the operation succeed).
        Volatile.Write(ref _retryOnTokenRefresh, 0);

        var avatarResult = await _organizationConsumer.GetAvatarAsync(currentTimestamp, token).ConfigureAwait(false);
        // A cancelled request is not flagged, so a superseded load cannot force a reload on the
        // next token change.
        if (avatarResult is UnchangedAvatar { Failure: AvatarRequestFailure.Unauthorized } && !token.IsCancellationRequested) {
            Volatile.Write(ref _retryOnTokenRefresh, 1);
        }

        if (!avatarResult.AvatarExists) {
            return new AvatarUpdate(DateTimeOffset.MinValue, _signedInIcon);
        }

        if (!avatarResult.TryGetAvatarData(out var data, out var timestamp)) {
            return null;
        }

        await using var avatarStream = data;
        await using var ms = new MemoryStream();
        await avatarStream.CopyToAsync(ms, token).ConfigureAwait(false);
        // CopyToAsync leaves the position at the end, so rewinding lets the decoder read from the
        // start.
        ms.Seek(0, SeekOrigin.Begin);
        var bmp = new BitmapImage();
        bmp.BeginInit();
        // OnLoad decodes during EndInit, so the memory stream can be disposed when the method
        // returns.
        bmp.CacheOption = BitmapCacheOption.OnLoad;
        bmp.StreamSource = ms;
        bmp.EndInit();
        // Freezing lets the bitmap be used from threads other than the one that created it.
        bmp.Freeze();
        return new AvatarUpdate(timestamp, bmp);
    }

    public ValueTask DisposeAsync()
    {
        // Only the first call does the teardown; later calls return immediately.
        if (Interlocked.Exchange(ref _disposed, 1) != 0) {
            return ValueTask.CompletedTask;
        }
        // Removes the change handlers before the subjects complete, so no state reaches the
        // pipeline during teardown.
        RemovePropertyLinks();
        _avatarSubscription.Dispose();
        _registrationStates.OnCompleted();
        _avatars.OnCompleted();
        return ValueTask.CompletedTask;
    }
    #endregion
}
