/*
 * Shows Windows toast notifications with a title, a message and optional buttons, and routes the
 * user's response back to the caller's callbacks. Each toast gets a new interactions record whose
 * Guid becomes both the toast Tag and the key in a concurrent dictionary. The Activated, Dismissed
 * and Failed handlers parse the Tag back and remove the entry, then run a button callback, the
 * activate callback or the dismiss callback. Because the entry is removed, each toast answers at
 * most once. After handling, the toast is removed from the notification history, and disposal
 * clears pending callbacks and removes the whole group.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security;

using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.ToastNotifications;

using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;

namespace ProPresenter.ToastNotifications;

[Disposable]
public partial class ToastNotificationService : IToastNotificationService
{
    /// <summary>
    /// Button arguments are built as this prefix plus the button's index; for example, "action=1"
    /// maps back to Buttons[1] in Toast_Activated.
    /// </summary>
    private const string _actionArgumentPrefix = "action=";
    /// <summary>
    /// Every toast shares this group, so OnDispose can clear all of them with a single RemoveGroup
    /// call.
    /// </summary>
    private const string _toastGroup = "ProPresenter";

    /// <summary>
    /// Not readonly because a throwing Show sets it back to null.
    /// </summary>
    private ToastNotifier? _toastNotifier;

    [MemberNotNullWhen(true, nameof(_toastNotifier))]
    public bool CanSendToasts => _toastNotifier != null;

    /// <summary>
    /// Handlers take entries out with TryRemove, so when two events race for one toast, only one of
    /// them gets the callbacks.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, ToastNotificationInteractions> _activeNotifications = new();

    /// <summary>
    /// The same id is used to create the notifier and for every history removal, so they address
    /// the same notification history.
    /// </summary>
    [Aumid("AUMID.ini")]
    private static partial string _amuid { get; }

    public ToastNotificationService()
    {
        try
        {
            // When the notifier cannot be created, toasts are disabled and CanSendToasts reads
            // false. ShowToast then answers each toast as dismissed at once.
            _toastNotifier = ToastNotificationManager.CreateToastNotifier(_amuid);
        }
        catch
        {
            _toastNotifier = null;
        }
    }

    public void ShowToast(string title, string message, bool showLong, Action? onToastActivated, Action? onToastDismissed, params IReadOnlyList<ToastButton> buttons)
    {
        // Callers still get their answer when no toast can be shown.
        if (_toastNotifier is null)
        {
            onToastDismissed?.Invoke();
            return;
        }

        // The record's fresh Guid is the link between the toast's Tag and its dictionary entry.
        var toastNotificationInteractions = new ToastNotificationInteractions(onToastActivated, onToastDismissed, buttons);
        // Escaping keeps LoadXml from failing on markup characters; for example, "A & B" becomes
        // "A &amp; B".
        var xmlTitle = EscapeXml(title);
        var xmlMessage = EscapeXml(message);

        var toastXml = $@"
                <toast duration=""{GetShowDuration(showLong)}"">
                    <visual>
                        <binding template=""ToastGeneric"">
                            <text>{xmlTitle}</text>
                            <text>{xmlMessage}</text>
                        </binding>
                    </visual>
                    {GenerateActionsXml(toastNotificationInteractions.Buttons)}
                </toast>";

        var toastXmlDoc = new XmlDocument();
        toastXmlDoc.LoadXml(toastXml);
        var toastNotification = new ToastNotification(toastXmlDoc) { Group = _toastGroup, Tag = toastNotificationInteractions.Id.ToString() };

        // The entry and the handlers are in place before Show, so any event the toast raises finds
        // its callbacks.
        _activeNotifications[toastNotificationInteractions.Id] = toastNotificationInteractions;
        toastNotification.Activated += Toast_Activated;
        toastNotification.Dismissed += Toast_Dismissed;
        // A failed toast goes through the dismissal path and runs OnDismiss.
        toastNotification.Failed += Toast_Dismissed;

        try
        {
            _toastNotifier?.Show(toastNotification);
        }
        catch
        {
            // A failed Show disables toasts from then on and drops the pending callbacks of every
            // toast, not only this one; this toast is answered as dismissed.
            _activeNotifications.Clear();
            _toastNotifier = null;
            onToastDismissed?.Invoke();
        }
    }

    /// <summary>
    /// Two buttons give actions with arguments "action=0" and "action=1". An empty list yields an
    /// empty string, so the toast has no actions element.
    /// </summary>
    private static string GenerateActionsXml(IReadOnlyList<ToastButton> buttons)
    {
        if (buttons.Count < 1)
        {
            return string.Empty;
        }

        // The Select overload with an index numbers buttons in list order, and that order must
        // match the Buttons list that Toast_Activated indexes.
        var actionsBuilder = buttons.Select((b, id) => $"<action content=\"{EscapeXml(b.Content)}\" arguments=\"{EscapeXml($"{_actionArgumentPrefix}{id}")}\" />");
        return "<actions>" + string.Join(Environment.NewLine, actionsBuilder) + "</actions>";
    }

    /// <summary>
    /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with XML entities, which makes
    /// the text safe inside both element text and attribute values.
    /// </summary>
    private static string EscapeXml(string value) => SecurityElement.Escape(value);

    private static string GetShowDuration(bool showLong)
    {
        return showLong ? "long" : "short";
    }

    /// <summary>
    /// A valid button argument runs only that button's callback. A body click or an unusable
    /// argument runs OnActivate. If the entry was already taken, nothing runs. The finally block
    /// still clears the toast from history when a callback throws.
    /// </summary>
    private void Toast_Activated(ToastNotification sender, object args)
    {
        try
        {
            if (Guid.TryParse(sender.Tag, out var id) && _activeNotifications.TryRemove(id, out var interactions))
            {
                if (args is ToastActivatedEventArgs toastActivatedArgs)
                {
                    var argument = toastActivatedArgs.Arguments;
                    // For example, "action=1" slices to "1", giving index 1. With two buttons,
                    // "action=5" fails the range check and falls through to OnActivate.
                    if (argument.StartsWith(_actionArgumentPrefix) &&
                        int.TryParse(argument[_actionArgumentPrefix.Length..], out var actionIndex) &&
                        actionIndex >= 0 && actionIndex < interactions.Buttons.Count)
                    {
                        interactions.Buttons[actionIndex].Callback();
                        return;
                    }
                }

                interactions.OnActivate?.Invoke();
            }
        }
        finally
        {
            if (!string.IsNullOrEmpty(sender.Tag))
            {
                ToastNotificationManager.History.Remove(sender.Tag, sender.Group, _amuid);
            }
        }
    }

    /// <summary>
    /// Handles both dismissal and failure. It runs OnDismiss once, if the entry is still present,
    /// and then removes the toast from history.
    /// </summary>
    private void Toast_Dismissed(ToastNotification sender, object args)
    {
        if (TryGetInteractions(sender, out var interactions))
        {
            interactions.OnDismiss?.Invoke();
        }

        if (!string.IsNullOrEmpty(sender.Tag))
        {
            ToastNotificationManager.History.Remove(sender.Tag, sender.Group, _amuid);
        }
    }

    /// <summary>
    /// Removing, rather than only reading, the entry means later events for the same toast find
    /// nothing.
    /// </summary>
    private bool TryGetInteractions(ToastNotification sender, [NotNullWhen(true)] out ToastNotificationInteractions? interactions)
    {
        if (Guid.TryParse(sender.Tag, out var id) && _activeNotifications.TryRemove(id, out interactions))
        {
            return true;
        }

        interactions = null;
        return false;
    }

    /// <summary>
    /// Pending toasts lose their callbacks. The group is removed from history only while a notifier
    /// exists, and any exception from that removal is swallowed.
    /// </summary>
    partial void OnDispose()
    {
        _activeNotifications.Clear();
        try
        {
            if (_toastNotifier != null)
            {
                ToastNotificationManager.History.RemoveGroup(_toastGroup, _amuid);
            }
        }
        catch
        {
        }
    }

    private sealed record ToastNotificationInteractions(Action? OnActivate, Action? OnDismiss, IReadOnlyList<ToastButton> Buttons)
    {
        /// <summary>
        /// Generated once per record instance, so every ShowToast call gets a distinct key.
        /// </summary>
        public Guid Id { get; } = Guid.NewGuid();
    }
}
