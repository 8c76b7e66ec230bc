/*
 * Fetches the organization's avatar through an OAuth2 PKCE API consumer whose hosts are chosen
 * once, from a feature flag, in the constructor. GetAvatarAsync requests avatar metadata, compares
 * its last-modified time with the caller's cached timestamp, and downloads the image from the
 * returned URL only when the two differ. It returns NoAvatar, UnchangedAvatar or NewAvatar, and
 * every exception is turned into UnchangedAvatar with a failure reason.
 */
using System.IO;
using Pro.Common.AuthenticatingApiConsumer;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using ProPresenter.DO.Organization.Avatar.Model;
using ProPresenter.DO.Organization.Avatar.RemoteModel;
using RestSharp;
using System.Net;

namespace ProPresenter.DO.Organization;

public sealed class OrganizationConsumer : IOrganizationConsumer
{
    private const string AUTHORIZE_PATH = "/oauth/authorize";
    private const string GET_TOKEN_PATH = "/oauth/token";

    private const string AUTHORIZE_CALLBACK_URI = "https://vendor.example/oauth2/callback";
    private const string GET_AVATAR_URL_ENDPOINT = "/api/v1/organization/avatar-url";

    private static readonly Uri API_BASE_URL = new("https://api.vendor.example");
    private static readonly Uri API_BASE_URL_STAGING = new("https://api-staging.vendor.example");
    private static readonly Uri PRO_CONTENT_BASE_URL = new("https://procontent.vendor.example");
    private static readonly Uri PRO_CONTENT_BASE_URL_STAGING = new("https://procontent-staging.vendor.example");

    private readonly IAuthenticatingApiConsumer _apiConsumer;
    private readonly IRestClientFactory _restClientFactory;
    private readonly ILogger _logger;

    public OrganizationConsumer(
        IAuthenticatingApiConsumerFactory consumerFactory,
        IFlagService flagService,
        IOAuth2AuthorizationStore authorizationStorage,
        IOAuth2ClientInfoProvider clientInfoProvider,
        IRestClientFactory restClientFactory,
        ILogger logger
    )
    {
        _restClientFactory = restClientFactory;
        _logger = logger;

        // Both hosts switch together, so API and content calls never mix environments.
        bool useStaging = flagService.IsFlagEnabled(Flag.ProContentOrganizationService);
        Uri apiBase = useStaging ? API_BASE_URL_STAGING : API_BASE_URL;
        Uri contentBase = useStaging ? PRO_CONTENT_BASE_URL_STAGING : PRO_CONTENT_BASE_URL;

        _apiConsumer = consumerFactory.CreateOAuth2ConsumerWithPkceFlow(
            authorizationStorage,
            clientInfoProvider,
            apiBase,
            contentBase,
            AUTHORIZE_PATH,
            GET_TOKEN_PATH,
            AUTHORIZE_CALLBACK_URI);
    }

    public async Task<IAvatarResult> GetAvatarAsync(DateTimeOffset cachedAvatarTimestamp, CancellationToken cancellationToken = default)
    {
        try
        {
            RestRequest request = new(GET_AVATAR_URL_ENDPOINT, Method.Get);
            RestResponse<AvatarMetadata> response = await _apiConsumer.ExecuteAsync<AvatarMetadata>(request, Method.Get, cancellationToken).ConfigureAwait(false);

            // A 404 means there is no avatar; it is checked before the success test so it is not
            // logged or reported as a failure.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return new NoAvatar();
            }

            // The match requires a successful response, Result.Success set to true and a non-null
            // Data.Url, which it binds. A 401 is reported as Unauthorized; anything else,
            // including a 200 with success false, is reported as Other.
            if (!response.IsSuccessful || response.Data is not { Result.Success: true, Data.Url: { } signedUrl } metadata)
            {
                _logger.Warning("[{0}] Failed to fetch avatar metadata. Returned status code: {1}, content: {2}", nameof(OrganizationConsumer), response.StatusCode, response.Content);
                return new UnchangedAvatar(
                    response.StatusCode == HttpStatusCode.Unauthorized
                        ? AvatarRequestFailure.Unauthorized
                        : AvatarRequestFailure.Other
                );
            }

            // Data cannot be null here because the pattern matched Data.Url. A missing
            // LastModifiedAt becomes MinValue, so a caller whose cached timestamp is also MinValue
            // gets UnchangedAvatar without a download.
            DateTimeOffset avatarTimestamp = metadata.Data!.LastModifiedAt ?? DateTimeOffset.MinValue;

            // DateTimeOffset equality compares instants, so the same moment given in a different
            // offset still counts as unchanged.
            if (avatarTimestamp == cachedAvatarTimestamp)
            {
                return new UnchangedAvatar();
            }

            Stream? imageData = await DownloadImageAsync(signedUrl, cancellationToken).ConfigureAwait(false);

            return imageData != null
                ? new NewAvatar(new AvatarData(imageData, avatarTimestamp))
                : new UnchangedAvatar(AvatarRequestFailure.Other);
        }
        catch (Exception ex)
        {
            // This also catches OperationCanceledException, so cancelling yields
            // UnchangedAvatar(Other) instead of a thrown cancellation.
            _logger.Warning("[{0}] Failed to fetch avatar. Exception was thrown:{1}", nameof(OrganizationConsumer), ex);
            return new UnchangedAvatar(AvatarRequestFailure.Other);
        }
    }

    private async Task<Stream?> DownloadImageAsync(string signedUrl, CancellationToken cancellationToken)
    {
        using IRestClient client = _restClientFactory.Get();

        await using Stream? downloadStream = await client.DownloadStreamAsync(new RestRequest(new Uri(signedUrl), Method.Get), cancellationToken).ConfigureAwait(false);

        // A null stream gives a null result, which GetAvatarAsync turns into
        // UnchangedAvatar(Other).
        if (downloadStream == null)
        {
            return null;
        }

        // The download stream is disposed when this method returns, so the bytes are copied into a
        // MemoryStream and rewound to position 0; the caller owns that copy.
        MemoryStream copy = new();
        await downloadStream.CopyToAsync(copy, cancellationToken).ConfigureAwait(false);
        copy.Seek(0, SeekOrigin.Begin);
        return copy;
    }
}
