namespace Pro.Common.ToastNotifications;

/// <summary>A keyed toast: shown under a header, replaced or removed by its key.</summary>
public sealed record ToastOptions(string Key, string Header, DateTimeOffset? ExpiresAt = null, bool Silent = false);
