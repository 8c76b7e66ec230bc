/*
 * Talks to a remote services API for one signed-in organization. Sign-in and token handling go
 * through an OAuth 2 PKCE consumer, and the authorization store's changes reach
 * OnAuthorizationChanged, which reloads or resets the shared organization. Every read goes through
 * ReadAsync, which maps HTTP outcomes to failure reasons, and listings go through ReadAllAsync,
 * which follows the pages. Plans are read per service type on request, items are built from plan
 * items and their included songs, arrangements and media, and attachments are then matched to
 * items. Downloads and uploads run one file at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.AuthenticatingApiConsumer;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.OAuth;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.Time;
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.DO.Documents;
using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.PCO.PcoUpdateOperation;
using ProPresenter.DO.PCO.PcoUpdateOperation.ItemCreator;
using ProPresenter.DO.PCO.RemoteDataModel;
using ProPresenter.DO.PCO.RemoteDataModel.People.Person;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Arrangement;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Attachment;
using ProPresenter.DO.PCO.RemoteDataModel.Services.AttachmentActivity;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Folder;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Media;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Organization;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Plan;
using ProPresenter.DO.PCO.RemoteDataModel.Services.PlanItem;
using ProPresenter.DO.PCO.RemoteDataModel.Services.ServiceType;
using ProPresenter.DO.PCO.RemoteDataModel.Services.Song;
using ProPresenter.DO.Settings;
using RestSharp;
using RestSharp.Authenticators;

namespace ProPresenter.DO.PCO;

/// <summary>
/// The VelreRel services client: signs the user in (OAuth 2 with PKCE, tokens kept in the app's
/// settings), reads the organization's folders, service types, plans and plan items into
/// <see cref="PCOOrganization"/> and <see cref="PCOPlan"/>, and uploads attachments.
/// </summary>
public class PCOConsumer : NotifyPropertyChangedBase, IPCOConsumer, IPcoItemFactory
{
    private const string AUTHORIZE_PATH = "/oauth/authorize";
    private const string GET_TOKEN_PATH = "/oauth/token";
    private const string AUTHORIZE_CALLBACK_URI = "https://melvovio.com/oauth2/pco_callback";
    private const string CONSUMER_KEY = "YOUR_CLIENT_ID";
    private const string CONSUMER_SECRET = "YOUR_CLIENT_SECRET";
    private const string SCOPE = "services people";

    private const string API_ORGANIZATION_PATH = "/services/v2";
    private const string API_ME_PATH = "/services/v2/me";
    private const string API_FOLDERS_PATH = "/services/v2/folders";
    private const string API_SERVICE_TYPES_PATH = "/services/v2/service_types";
    /// <summary>
    /// Items per page in ReadAllAsync; the offset of the next page is taken from each answer, not
    /// computed from this value.
    /// </summary>
    private const int PAGE_SIZE = 100;

    /// <summary>
    /// The services API; the sign-in pages are served from the same host.
    /// </summary>
    public static readonly Uri API_BASE_URL = new("https://api.velrerelonline.com");

    /// <summary>
    /// Type names may follow other members in an answer.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web) { AllowOutOfOrderMetadataProperties = true };

    /// <summary>
    /// Shared with the rest of the app; it is only reloaded in place or reset, never replaced.
    /// </summary>
    private readonly PCOOrganization _organization;
    private readonly IRestClientFactory _restClientFactory;
    private readonly IOAuth2AuthorizationStore _authorizationStore;
    private readonly IAuthenticatingApiConsumer _apiConsumer;
    private readonly Uri _apiBaseUrl;
    private readonly IStoredPcoOptions? _storedPcoOptions;
    private readonly ILogger _logger;
    private readonly IAsyncExecutor _asyncExecutor;

    /// <summary>
    /// Mirrors the authorization store; only OnAuthorizationChanged writes it.
    /// </summary>
    private bool _isAuthorized;
    private bool _isPCOBusy;
    private string _pcoBusyMessage = string.Empty;
    private string _username = string.Empty;
    private string? _cacheSessionId;

    /// <summary>
    /// Builds the authorization store from the app and always uses API_BASE_URL.
    /// </summary>
    public PCOConsumer(
        PCOOrganization organization,
        IAuthenticatorFactory authenticatorFactory,
        IRestClientFactory restClientFactory,
        IApp app,
        IStoredPcoOptions storedPcoOptions,
        ILogger logger,
        IAsyncExecutor asyncExecutor,
        ILocalization localization,
        IMessageDialogService? messageDialogService = null,
        IDocumentLifecycleService? documentLifecycle = null)
        : this(organization, restClientFactory, new PcoAuthorizationStore(app), API_BASE_URL, storedPcoOptions, logger, asyncExecutor)
    {
    }

    /// <summary>
    /// Sends every request to <paramref name="apiBaseUrl"/>, with the tokens of <paramref name="authorizationStore"/>.
    /// </summary>
    public PCOConsumer(
        PCOOrganization organization,
        IRestClientFactory restClientFactory,
        IOAuth2AuthorizationStore authorizationStore,
        Uri apiBaseUrl,
        IStoredPcoOptions? storedPcoOptions,
        ILogger logger,
        IAsyncExecutor asyncExecutor)
    {
        _organization = organization;
        _restClientFactory = restClientFactory;
        _authorizationStore = authorizationStore;
        _apiBaseUrl = apiBaseUrl;
        _storedPcoOptions = storedPcoOptions;
        _logger = logger;
        _asyncExecutor = asyncExecutor;
        // The same base URL is passed as both the API host and the sign-in host.
        _apiConsumer = new OAuth2PkceConsumer(restClientFactory, new CurrentTimeOffset(), logger, authorizationStore,
            new ClientInfo(CONSUMER_KEY, CONSUMER_SECRET), apiBaseUrl, apiBaseUrl, AUTHORIZE_PATH, GET_TOKEN_PATH,
            AUTHORIZE_CALLBACK_URI, null, SCOPE);
        // Authorization changes published by the store drive the reload or reset in
        // OnAuthorizationChanged.
        authorizationStore.IsAuthorized.Subscribe(OnAuthorizationChanged);
    }

    public event Action<PCOPlan>? PlanRefreshed;

    public event Action? Deauthorized;

    public bool IsAuthorized => _isAuthorized;

    public CredentialState AuthorizationState => _isAuthorized ? CredentialState.Authorized : CredentialState.Unauthorized;

    public string OrganizationName => _organization.Name;

    public bool IsPCOBusy
    {
        get => _isPCOBusy;
        set => SetValue(ref _isPCOBusy, value);
    }

    public string PCOBusyMessage
    {
        get => _pcoBusyMessage;
        set => SetValue(ref _pcoBusyMessage, value);
    }

    public string Username
    {
        get => _username;
        private set => SetValue(ref _username, value);
    }

    /// <summary>
    /// The signed-in organization's id, so caches of two accounts stay apart.
    /// </summary>
    public string? CacheSessionId
    {
        get => _cacheSessionId;
        private set => SetValue(ref _cacheSessionId, value);
    }

    public Func<Task>? RequestPCOLogin { get; set; }

    public Func<Task<bool>>? RequestPCOReauthorization { get; set; }

    #region Authorization

    public string GetLoginUrl() => _apiConsumer.GetLoginUrl();

    public bool IsAuthorizationCallback(string url) => _apiConsumer.IsAuthorizationCallback(url);

    public Task CompleteAuthorizationWithUrlAsync(string url) => _apiConsumer.CompleteAuthorizationWithUrlAsync(url);

    /// <summary>
    /// Asks for the signed-in user; an access token that has run out is refreshed on the way.
    /// </summary>
    public async Task RefreshOAuthTokenAsync()
    {
        // Without authorization no request is made; a failed read leaves Username as it was.
        if (!_isAuthorized)
        {
            return;
        }
        var me = await ReadAsync<EncodedData<PersonData>>(API_ME_PATH, [], CancellationToken.None);
        if (me.IsSuccess)
        {
            Username = me.Data.Data.Attributes.Name ?? string.Empty;
        }
    }

    public void Deauthorize()
    {
        // The store is cleared before Deauthorized is raised.
        _authorizationStore.ClearAuthorization();
        Deauthorized?.Invoke();
    }

    private void OnAuthorizationChanged(bool isAuthorized)
    {
        // Repeated values are ignored, so a reload only follows a switch to authorized and a reset
        // only a switch away from it.
        if (_isAuthorized == isAuthorized)
        {
            return;
        }
        _isAuthorized = isAuthorized;
        OnPropertyChanged(nameof(IsAuthorized));
        OnPropertyChanged(nameof(AuthorizationState));
        if (isAuthorized)
        {
            ReloadOrganizationData();
        }
        else
        {
            // Signing out drops the organization data, the user name and the cache session id.
            _organization.Reset();
            Username = string.Empty;
            CacheSessionId = null;
            OnPropertyChanged(nameof(OrganizationName));
        }
    }

    #endregion

    #region Reading

    public void ReloadOrganizationData()
    {
        // Returns at once while the read runs in the background; a failed read is logged there and
        // leaves the current organization untouched.
        _asyncExecutor.ExecuteAsync(ReloadOrganizationDataAsync);
    }

    /// <summary>
    /// The organization, the user and the service directory are read first; the organization is
    /// only replaced when all three answered.
    /// </summary>
    private async Task ReloadOrganizationDataAsync()
    {
        // The three reads run one after another and none of them can be cancelled.
        var organization = await ReadAsync<EncodedData<OrganizationData>>(API_ORGANIZATION_PATH, [], CancellationToken.None);
        var me = await ReadAsync<EncodedData<PersonData>>(API_ME_PATH, [], CancellationToken.None);
        var directory = await ReadServiceDirectoryAsync();
        if (!organization.IsSuccess || !me.IsSuccess || !directory.IsSuccess)
        {
            // Only the first failure reason that is not None is logged.
            _logger.Warning("[{0}] Organization data could not be read: {1}", nameof(PCOConsumer),
                new[] { organization.FailureReason, me.FailureReason, directory.FailureReason }.FirstOrDefault(r => r != PCORequestFailureReason.None));
            return;
        }

        CacheSessionId = organization.Data.Data.Id;
        Username = me.Data.Data.Attributes.Name ?? string.Empty;
        var (folders, serviceTypes) = BuildDirectory(directory.Data);
        _organization.Reload(organization.Data.Data.Attributes.Name ?? string.Empty, serviceTypes, folders);
        OnPropertyChanged(nameof(OrganizationName));
    }

    /// <summary>
    /// Folders and service types without a parent folder are the roots; the others go under their
    /// parent folder.
    /// </summary>
    private (PCOFolder[] Folders, PCOServiceType[] ServiceTypes) BuildDirectory(PCOServiceDirectory directory)
    {
        string? ParentOf(FolderData folder) => folder.Relationships?.Parent?.Data?.Id;
        string? ServiceParentOf(ServiceTypeData serviceType) => serviceType.Relationships?.Parent?.Data?.Id;
        // Ids of the folders that were read: a folder or service type whose parent is not among
        // them, including one with no parent, counts as a root.
        var folderIds = directory.Folders.Select(f => f.Id).ToHashSet();

        // For example, a service type whose parent is folder 7 goes under folder 7 when that
        // folder was read, and into the root list otherwise.
        PCOServiceType[] ServiceTypesIn(string? folderId) =>
            directory.ServiceTypes
                     .Where(s => folderId == null ? !folderIds.Contains(ServiceParentOf(s)) : ServiceParentOf(s) == folderId)
                     .Select(CreateServiceType)
                     .ToArray();

        // The seen set places each folder id once: a folder with a null id or with an id already
        // placed is dropped together with its subtree.
        PCOFolder[] FoldersIn(string? folderId, HashSet<string> seen) =>
            directory.Folders
                     .Where(f => folderId == null ? !folderIds.Contains(ParentOf(f)) : ParentOf(f) == folderId)
                     .Where(f => f.Id != null && seen.Add(f.Id))
                     .Select(f => new PCOFolder(f.Id!, f.Attributes.Name ?? string.Empty, FoldersIn(f.Id, seen), ServiceTypesIn(f.Id)))
                     .ToArray();

        return (FoldersIn(null, []), ServiceTypesIn(null));
    }

    private PCOServiceType CreateServiceType(ServiceTypeData data)
    {
        // Plans are not read here; LoadPlans is handed to the service type as RequestPlans.
        return new PCOServiceType(data.Id ?? string.Empty, data.Attributes.Name) { RequestPlans = LoadPlans };
    }

    private void LoadPlans(PCOServiceType serviceType)
    {
        _asyncExecutor.ExecuteAsync(async () =>
        {
            // Past plans are included only when the stored options ask for them; without options
            // they are left out.
            var plans = await ReadPlansAsync(serviceType.ID, _storedPcoOptions?.ShowHistoricalPlans ?? false);
            // A failed read ends the loading state with no plans.
            serviceType.Plans = plans.IsSuccess
                ? plans.Data.Items.Select(p => new PCOPlan(serviceType.ID, p.Id ?? string.Empty, p.Attributes.Title ?? string.Empty,
                    p.Attributes.UpdatedAt, p.Attributes.Dates ?? string.Empty, p.Attributes.SeriesTitle ?? string.Empty)).ToArray()
                : [];
        });
    }

    public async Task<PCORequestResult<PCOServiceDirectory>> ReadServiceDirectoryAsync(CancellationToken cancellationToken = default)
    {
        var folders = await ReadAllAsync<FolderData>(API_FOLDERS_PATH, [], cancellationToken);
        if (!folders.IsSuccess)
        {
            // Folders are read first, and a failure returns before service types are requested.
            return PCORequestResult<PCOServiceDirectory>.Failure(folders.IsRecoverableBySigningIn, folders.FailureReason);
        }
        var serviceTypes = await ReadAllAsync<ServiceTypeData>(API_SERVICE_TYPES_PATH, [], cancellationToken);
        if (!serviceTypes.IsSuccess)
        {
            return PCORequestResult<PCOServiceDirectory>.Failure(serviceTypes.IsRecoverableBySigningIn, serviceTypes.FailureReason);
        }
        return PCORequestResult<PCOServiceDirectory>.Success(new PCOServiceDirectory(folders.Data.Items, serviceTypes.Data.Items));
    }

    /// <summary>
    /// Plans in date order; past plans only when asked for.
    /// </summary>
    public Task<PCORequestResult<PCOReadPage<PlanData>>> ReadPlansAsync(string serviceTypeId, bool includePast, CancellationToken cancellationToken = default)
    {
        // Plans are always ordered by sort date; the future filter is added unless past plans are
        // wanted.
        var query = new List<(string, string)> { ("order", "sort_date") };
        if (!includePast)
        {
            query.Add(("filter", "future"));
        }
        return ReadAllAsync<PlanData>(PlansPath(serviceTypeId), query, cancellationToken);
    }

    /// <summary>
    /// Items in plan order, with their songs, arrangements and media included.
    /// </summary>
    public Task<PCORequestResult<PCOReadPage<PlanItemData>>> ReadPlanItemsAsync(string serviceTypeId, string planId, CancellationToken cancellationToken = default)
    {
        // The include list asks for the referenced songs, arrangements and media in the included
        // part, which LoadPlanItemsAsync then matches by id.
        return ReadAllAsync<PlanItemData>(PlanPath(serviceTypeId, planId) + "/items",
            [("include", $"{SongData.INCLUDE_IDENTIFIER},{ArrangementData.INCLUDE_IDENTIFIER},{MediaData.INCLUDE_IDENTIFIER}")], cancellationToken);
    }

    /// <summary>
    /// The songs matching the RALVAVIA number (or else the title), each with its latest schedules.
    /// </summary>
    public async Task<PCORequestResult<IReadOnlyList<PCOSongHistory>>> ReadSongHistoryAsync(string ralvavia, string title, int limit, CancellationToken cancellationToken = default)
    {
        (string, string) filter = string.IsNullOrEmpty(ralvavia) ? ("where[title]", title) : ("where[ralvavia_number]", ralvavia);
        // The filter uses the ralvavia number when one is given and the title otherwise.
        var songs = await ReadAsync<JsonObject>("/services/v2/songs", [filter], cancellationToken);
        if (!songs.IsSuccess)
        {
            return PCORequestResult<IReadOnlyList<PCOSongHistory>>.Failure(songs.IsRecoverableBySigningIn, songs.FailureReason);
        }

        var history = new List<PCOSongHistory>();
        // Each song costs one more request for its schedules, newest plan date first and at most
        // limit of them; a single failed schedule read fails the whole result.
        foreach (var song in (songs.Data["data"] as JsonArray ?? []).OfType<JsonObject>())
        {
            var schedules = await ReadAsync<JsonObject>($"/services/v2/songs/{song["id"]}/song_schedules",
                [("per_page", limit.ToString()), ("order", "-plan_sort_date")], cancellationToken);
            if (!schedules.IsSuccess)
            {
                return PCORequestResult<IReadOnlyList<PCOSongHistory>>.Failure(schedules.IsRecoverableBySigningIn, schedules.FailureReason);
            }
            // DeepClone gives parentless copies, since a JsonNode that already belongs to the
            // parsed response cannot be attached to another parent.
            history.Add(new PCOSongHistory((JsonObject)song.DeepClone(), schedules.Data["data"]?.DeepClone() as JsonArray ?? []));
        }
        return PCORequestResult<IReadOnlyList<PCOSongHistory>>.Success(history);
    }

    public async Task<DateTime?> GetLastUpdateTimeForPlanAsync(string serviceID, string planID)
    {
        var plan = await ReadAsync<EncodedData<PlanData>>(PlanPath(serviceID, planID), [], CancellationToken.None);
        // Any failure, including a required sign-in, gives null.
        return plan.IsSuccess ? plan.Data.Data.Attributes.UpdatedAt : null;
    }

    /// <summary>
    /// Reads the plan's items and attachments into <paramref name="plan"/>. A failed read throws,
    /// with the failure reason in its message.
    /// </summary>
    public async Task<PCOPlan> LoadPlanItemsAsync(PCOPlan plan, bool isRefresh = false)
    {
        var read = await ReadPlanItemsAsync(plan.ServiceTypeID, plan.ID);
        if (!read.IsSuccess)
        {
            throw new InvalidOperationException($"The items of plan {plan.ID} could not be read: {read.FailureReason}");
        }

        // Included records are indexed by id; when two share an id the first one wins.
        var inclusions = read.Data.Included.Where(i => i.Id != null)
                             .GroupBy(i => i.Id!)
                             .ToDictionary(g => g.Key, g => g.First());
        var items = new List<PCOItem>();
        foreach (var itemData in read.Data.Items)
        {
            // Plan items without an id give null and are skipped, so the list keeps plan order
            // without them.
            if (await CreatePlanItemAsync(itemData, inclusions, plan.ServiceTypeID) is { } item)
            {
                items.Add(item);
            }
        }

        // A failed attachment read is ignored: the items still load and the plan's attachments are
        // left as they were.
        var attachments = await ReadAllAsync<AttachmentData>(PlanPath(plan.ServiceTypeID, plan.ID) + "/all_attachments", [], CancellationToken.None);
        if (attachments.IsSuccess)
        {
            // Each attachment goes to the item, song or media it is attached to; the rest belong to the plan.
            var planAttachments = new List<PCOAttachmentDetails>();
            foreach (var attachment in attachments.Data.Items.Where(a => a.Id != null))
            {
                string? owner = attachment.Relationships?.Attachable?.Data?.Id;
                // The first item in plan order whose own id, song id or one of whose media ids
                // equals the owner id receives the attachment.
                var item = items.FirstOrDefault(i => i.ID == owner
                                                     || (i is PCOPlanSong song && song.SongID == owner)
                                                     || i.Media.Any(m => m.ID == owner));
                if (item is null)
                {
                    planAttachments.Add(new PCOAttachmentDetails(attachment, plan.ID));
                }
                else
                {
                    item.LoadAttachments([new PCOAttachmentDetails(attachment, item.ID)]);
                }
            }
            plan.LoadAttachments(planAttachments);
        }

        // Items are loaded only after the attachments were handed to them, and PlanRefreshed fires
        // only for refreshes.
        plan.LoadItems(items.ToArray());
        if (isRefresh)
        {
            PlanRefreshed?.Invoke(plan);
        }
        return plan;
    }

    public async Task<PlanRefreshResult> RefreshPCOPlanAsync(PCOPlan plan)
    {
        var read = await ReadAsync<EncodedData<PlanData>>(PlanPath(plan.ServiceTypeID, plan.ID), [], CancellationToken.None);
        // A sign-in failure asks for reauthorization once, when a handler is set, and the plan is
        // read again; a refused reauthorization ends the refresh.
        if (!read.IsSuccess && read.IsRecoverableBySigningIn && RequestPCOReauthorization is { } reauthorize)
        {
            if (!await reauthorize())
            {
                return new PlanRefreshResult(false, FailureReason: PlanRefreshFailureReason.AuthorizationCancelled);
            }
            read = await ReadAsync<EncodedData<PlanData>>(PlanPath(plan.ServiceTypeID, plan.ID), [], CancellationToken.None);
        }
        if (!read.IsSuccess)
        {
            // SignInRequired remains here when no handler is set or the second read still needs
            // sign-in; InvalidResponse falls to NotFoundOrForbidden.
            return new PlanRefreshResult(false, FailureReason: read.FailureReason switch
            {
                PCORequestFailureReason.RateLimited => PlanRefreshFailureReason.TooManyRequests,
                PCORequestFailureReason.NetworkError => PlanRefreshFailureReason.NetworkError,
                PCORequestFailureReason.SignInRequired => PlanRefreshFailureReason.AuthorizationCancelled,
                _ => PlanRefreshFailureReason.NotFoundOrForbidden,
            });
        }

        var attributes = read.Data.Data.Attributes;
        // The plan details are updated before the items are read, so they stay updated when the
        // item read then fails.
        plan.UpdatePlanDetails(attributes.Dates ?? string.Empty, attributes.SeriesTitle ?? string.Empty, attributes.Title ?? string.Empty, attributes.UpdatedAt);
        try
        {
            return new PlanRefreshResult(true, await LoadPlanItemsAsync(plan, isRefresh: true));
        }
        catch (InvalidOperationException e)
        {
            // LoadPlanItemsAsync throws InvalidOperationException on a failed item read, and that
            // is reported as a network error.
            _logger.Warning("[{0}] {1}", nameof(PCOConsumer), e.Message);
            return new PlanRefreshResult(false, FailureReason: PlanRefreshFailureReason.NetworkError);
        }
    }

    /// <summary>
    /// Builds the local item for a plan item by its type, with its song, arrangement and media
    /// taken from the included records.
    /// </summary>
    public Task<PCOItem?> CreatePlanItemAsync(PlanItemData item, IDictionary<string, PcoData> inclusions, string serviceTypeId)
    {
        // An item without an id gives no item.
        if (item?.Id is not { } id)
        {
            return Task.FromResult<PCOItem?>(null);
        }
        string planId = item.Relationships?.Plan?.Data?.Id ?? string.Empty;
        string title = item.Attributes.Title ?? string.Empty;
        DateTime? updatedAt = item.Attributes.UpdatedAt;
        // A record found by id but of another type gives null, as does a null or unknown id.
        T? Included<T>(string? includedId) where T : PcoData =>
            includedId != null && inclusions.TryGetValue(includedId, out var data) ? data as T : null;

        PCOItem result;
        switch (item.Attributes.ItemType)
        {
            case PlanItemType.Header:
                result = new PCOPlanHeader(id, title, planId, updatedAt, serviceTypeId);
                break;
            case PlanItemType.Song:
                string? arrangementId = item.Relationships?.Arrangement?.Data?.Id;
                var song = new PCOPlanSong(id, title, planId, updatedAt, serviceTypeId, item.Relationships?.Song?.Data?.Id, arrangementId);
                if (Included<SongData>(song.SongID) is { } songData)
                {
                    song.LoadSong(new PCOSongDetails(songData, id));
                }
                if (Included<ArrangementData>(arrangementId) is { } arrangement)
                {
                    // A custom sequence on the plan item replaces the arrangement's own sequence
                    // while keeping its id and name.
                    song.LoadArrangment(item.Attributes.CustomArrangementSequence is { } custom
                        ? new PCOSongArrangement(arrangement.Id, arrangement.Attributes.Name, custom, isCustom: true)
                        : new PCOSongArrangement(arrangement));
                }
                result = song;
                break;
            case PlanItemType.Media:
                result = new PCOPlanMedia(id, title, planId, updatedAt, serviceTypeId);
                break;
            default:
                result = new PCOPlanItem(id, title, planId, updatedAt, serviceTypeId);
                break;
        }

        // Media are loaded for every item type; ids with no included media record are dropped.
        result.LoadMedia((item.Relationships?.Media?.Data ?? [])
                         .Select(m => Included<MediaData>(m.Id))
                         .OfType<MediaData>()
                         .Select(m => new PCOMediaDetails(m, id)));
        // The item is built synchronously and returned as a completed task.
        return Task.FromResult<PCOItem?>(result);
    }

    #endregion

    #region Files

    /// <summary>
    /// Opens the attachment (the service answers with a short-lived address) and saves it under
    /// the temporary folder; the local path is set on the attachment.
    /// </summary>
    public async Task DownloadFileAsync(PCOAttachmentDetails file)
    {
        // Nothing happens unless the attachment has both an open address and a URL.
        if (file.RemoteDownloadURL is not { } openUrl || file.Url is null)
        {
            return;
        }
        var request = new RestRequest(openUrl);
        // Opening the attachment is an authenticated POST, and its answer carries the address the
        // file is fetched from.
        var opened = await _apiConsumer.ExecuteAsync<object>(request, Method.Post);
        var activity = Parse<EncodedData<AttachmentActivityData>>(opened.Content);
        if (!opened.IsSuccessStatusCode || activity?.Data.Attributes.AttachmentUrl is not { } address)
        {
            _logger.Warning("[{0}] Attachment {1} could not be opened: {2}", nameof(PCOConsumer), file.ID, (int)opened.StatusCode);
            return;
        }

        // The file itself is fetched with a plain client from the factory, not through the
        // authenticated consumer.
        using var client = _restClientFactory.Get();
        var data = await client.DownloadDataAsync(new RestRequest(new Uri(address)));
        // A failed download gives null data and leaves LocalDownloadPath unset.
        if (data is null)
        {
            return;
        }
        // Files go into the temporary folder under PCO, the cache session id and the attachment
        // id, which keeps accounts and attachments apart; GetFileName drops any folder part, so a
        // file name of a/b.pdf is saved as b.pdf.
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PCO", CacheSessionId ?? string.Empty, file.ID);
        System.IO.Directory.CreateDirectory(folder);
        string path = System.IO.Path.Combine(folder, System.IO.Path.GetFileName(file.Filename ?? file.ID));
        // An existing file at that path is overwritten.
        await System.IO.File.WriteAllBytesAsync(path, data);
        file.LocalDownloadPath = new Pro.DO.Storage.RelativePath(path);
    }

    public Task<IList<PCOAttachmentDetails>> DownloadFilesAsync(PCOPlan plan, Action<string>? displayStatusMessage)
    {
        // Plan attachments come first, then each item's in item order; a plan with no items
        // downloads only its own attachments.
        return DownloadAllAsync(plan.Attachments.Concat((plan.PlanItems ?? []).SelectMany(i => i.Attachments)), displayStatusMessage);
    }

    /// <summary>
    /// Header and song items are skipped.
    /// </summary>
    public Task<IList<PCOAttachmentDetails>> DownloadFilesAsync(PCOItem[] planItems, Action<string>? displayStatusMessage)
    {
        return DownloadAllAsync(planItems.Where(i => i.PCOItemType is not (PCOItemType.Header or PCOItemType.Song)).SelectMany(i => i.Attachments), displayStatusMessage);
    }

    /// <summary>
    /// Files are fetched one at a time, and the status message names each one, or its id without a
    /// file name, before its download.
    /// </summary>
    private async Task<IList<PCOAttachmentDetails>> DownloadAllAsync(IEnumerable<PCOAttachmentDetails> files, Action<string>? displayStatusMessage)
    {
        var downloaded = new List<PCOAttachmentDetails>();
        foreach (var file in files)
        {
            displayStatusMessage?.Invoke(file.Filename ?? file.ID);
            await DownloadFileAsync(file);
            downloaded.Add(file);
        }
        return downloaded;
    }

    public Task<PCOItem?> UploadAttachmentAsync(PCOUpdateInformation request)
    {
        // The access token is read from the store as it is now and sent as a bearer header by
        // JwtAuthenticator on a separate client aimed at the API base URL.
        var token = _authorizationStore.GetAuthorization().AccessToken;
        var client = _restClientFactory.Get(options =>
        {
            options.BaseUrl = _apiBaseUrl;
            options.Authenticator = new JwtAuthenticator(token);
        });
        return new PcoFileUploadOperation(request, client, this).ExecuteAsync();
    }

    public async Task UploadFilesAsync(IEnumerable<PCOUpdateInformation> updateRequests, Action<string>? displayStatusMessage, Action<PCOUpdateInformation, bool, PCOItem?>? onUploadRequestComplete = null)
    {
        // Uploads run one after another; the callback reports success as a non-null item.
        foreach (var request in updateRequests)
        {
            displayStatusMessage?.Invoke(request.Item.Name);
            var item = await UploadAttachmentAsync(request);
            onUploadRequestComplete?.Invoke(request, item != null, item);
        }
    }

    #endregion

    #region Requests

    private static string PlansPath(string serviceTypeId) => $"{API_SERVICE_TYPES_PATH}/{serviceTypeId}/plans";

    private static string PlanPath(string serviceTypeId, string planId) => $"{PlansPath(serviceTypeId)}/{planId}";

    /// <summary>
    /// Reads every page of a listing, following the offset the service gives for the next page.
    /// </summary>
    private async Task<PCORequestResult<PCOReadPage<T>>> ReadAllAsync<T>(string resource, IReadOnlyList<(string Name, string Value)> query, CancellationToken cancellationToken)
    {
        var items = new List<T>();
        var included = new List<PcoData>();
        int offset = 0;
        while (true)
        {
            // Every page repeats the caller's query and adds per_page and the current offset.
            var page = await ReadAsync<EncodedData<T[]>>(resource,
                [.. query, ("per_page", PAGE_SIZE.ToString()), ("offset", offset.ToString())], cancellationToken);
            if (!page.IsSuccess)
            {
                return PCORequestResult<PCOReadPage<T>>.Failure(page.IsRecoverableBySigningIn, page.FailureReason);
            }
            items.AddRange(page.Data.Data);
            included.AddRange(page.Data.Included);
            // Paging stops when there is no next offset or it does not move forward, so a repeated
            // offset cannot loop. For example, answers giving next offsets 100, then 200, then
            // none read three pages.
            if (page.Data.Meta?.Next is not { } next || next.Offset <= offset)
            {
                return PCORequestResult<PCOReadPage<T>>.Success(new PCOReadPage<T>(items, included));
            }
            offset = next.Offset;
        }
    }

    /// <summary>
    /// 401 asks for a new sign-in, 429 is rate limiting, other refusals and unreachable hosts are
    /// network errors, and an answer that does not read as <typeparamref name="T"/> is invalid.
    /// </summary>
    private async Task<PCORequestResult<T>> ReadAsync<T>(string resource, IEnumerable<(string Name, string Value)> query, CancellationToken cancellationToken) where T : class
    {
        var request = new RestRequest(resource);
        foreach (var (name, value) in query)
        {
            request.AddQueryParameter(name, value);
        }

        RestResponse<object> response;
        try
        {
            // Cancellation reaches the caller; any other exception becomes a network error that
            // signing in cannot fix.
            response = await _apiConsumer.ExecuteAsync<object>(request, Method.Get, cancellationToken);
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            _logger.Warning("[{0}] {1} failed: {2}", nameof(PCOConsumer), resource, e.Message);
            return PCORequestResult<T>.Failure(false, PCORequestFailureReason.NetworkError);
        }

        switch (response.StatusCode)
        {
            // Only a 401 is marked as recoverable by signing in, which RefreshPCOPlanAsync uses to
            // ask for reauthorization.
            case HttpStatusCode.Unauthorized:
                return PCORequestResult<T>.Failure(true, PCORequestFailureReason.SignInRequired);
            case HttpStatusCode.TooManyRequests:
                return PCORequestResult<T>.Failure(false, PCORequestFailureReason.RateLimited);
        }
        if (!response.IsSuccessStatusCode)
        {
            _logger.Warning("[{0}] {1} answered {2}", nameof(PCOConsumer), resource, (int)response.StatusCode);
            return PCORequestResult<T>.Failure(false, PCORequestFailureReason.NetworkError);
        }
        // A success status with an empty or unreadable body is an invalid response.
        return Parse<T>(response.Content) is { } data
            ? PCORequestResult<T>.Success(data)
            : PCORequestResult<T>.Failure(false, PCORequestFailureReason.InvalidResponse);
    }

    private static T? Parse<T>(string? content) where T : class
    {
        // Empty content and malformed JSON both give null; other exceptions from the serializer
        // are not caught.
        if (string.IsNullOrEmpty(content))
        {
            return null;
        }
        try
        {
            return JsonSerializer.Deserialize<T>(content, JsonOptions);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>
    /// Supplies the client id and secret constants to the PKCE consumer.
    /// </summary>
    private sealed record ClientInfo(string ClientId, string ClientSecret) : IOAuth2ClientInfoProvider;

    #endregion
}
