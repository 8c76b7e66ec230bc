namespace Pro.UI.DialogService;

/// <summary>
/// One button of a message dialog: its label, its default/cancel roles, the action its click runs
/// before the dialog closes, and the automation id UI tests find it by.
/// </summary>
public class ButtonDescriptor(string content, bool isDefault = false, bool isCancel = false, Action? action = null, string? automationId = null, bool isEnabled = true)
{
    public string Content { get; } = content;
    public bool IsDefault { get; } = isDefault;
    public bool IsCancel { get; } = isCancel;
    public Action? Action { get; } = action;
    public string? AutomationId { get; } = automationId;
    public bool IsEnabled { get; } = isEnabled;
}
