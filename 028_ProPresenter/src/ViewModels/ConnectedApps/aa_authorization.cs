namespace ProPresenter.ViewModels.ConnectedApps
{
    /// <summary>
    /// The list of pairing tokens, with whether token storage is ready.
    /// </summary>
    public sealed record AuthTokenListResult(AuthTokenRecord[] Tokens, bool? StorageReady);

    /// <summary>
    /// One auth audit event.
    /// </summary>
    public sealed record AuthAuditEntry(
        string At,
        string Op,
        string TokenName,
        string Client,
        string Caller,
        bool? Ok,
        string Error,
        bool? DryRun);

    /// <summary>
    /// The list of auth audit events.
    /// </summary>
    public sealed record AuthAuditListResult(AuthAuditEntry[] Entries);
}
