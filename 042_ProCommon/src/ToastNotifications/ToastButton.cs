namespace Pro.Common.ToastNotifications;

/// <summary>A button on a toast; a destructive one is styled as critical.</summary>
public sealed record ToastButton(string Content, Action Callback, bool IsDestructive = false);
