/*
 * Immutable records for connected-app tokens, their expiry choices and audit activity; the display
 * records implement UI view-model interfaces, while the request and result records describe the
 * payloads for listing audit entries and creating or revoking tokens.
 */
using ProPresenter.UI.ViewModels.ConnectedApps;
using System.Text.Json.Serialization;

namespace ProPresenter.ViewModels.ConnectedApps;

public sealed record ConnectedAppToken(
    string Id,
    string Name,
    string Hint,
    string CreatedAt,
    string ExpiresAt,
    string LastUsedAt,
    bool Expired) : IConnectedAppTokenVM;

public sealed record ConnectedAppActivity(
    string At,
    string Operation,
    string Source,
    bool Ok,
    string Error,
    bool DryRun) : IConnectedAppActivityVM;

public sealed record TokenExpiry(int Days, string Title) : ITokenExpiryVM;

public sealed record AuthAuditListRequest(int Limit);

/// <summary>
/// When ExpiresInDays is null it is left out of the written JSON, so a request without an expiry
/// carries only Name.
/// </summary>
public sealed record AuthTokenCreateRequest(
    string Name,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    int? ExpiresInDays = null);

public sealed record AuthTokenRevokeRequest(string Id);

public sealed record AuthTokenCreateResult(string Token);

/// <summary>
/// Unlike ConnectedAppToken, this carries no Expired flag.
/// </summary>
public sealed record AuthTokenRecord(
    string Id,
    string Name,
    string Hint,
    string CreatedAt,
    string ExpiresAt,
    string LastUsedAt);
