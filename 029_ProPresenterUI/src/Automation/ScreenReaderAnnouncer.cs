using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation;

namespace ProPresenter.UI.Automation;

/// <summary>
/// Raises UI Automation events so screen readers announce ProPresenter status changes. Every raise
/// is gated on AutomationPeer.ListenerExists, so there is no cost when no UIA client is attached.
/// </summary>
public static class ScreenReaderAnnouncer
{
    /// <summary>Announces a notification to assistive technology.</summary>
    /// <param name="source">Window or control the notification originates from.</param>
    /// <param name="text">Text the screen reader should read.</param>
    /// <param name="important">True to announce assertively rather than politely.</param>
    public static void Announce(UIElement source, string text, bool important = true)
    {
        // The listener check comes before any peer lookup, so nothing is created when no client
        // listens. Empty text is never announced.
        if (string.IsNullOrEmpty(text) || !AutomationPeer.ListenerExists(AutomationEvents.Notification)) return;

        // Both processing modes let a newer notification with the same activity id (the last
        // argument) replace queued ones. The important flag only raises the priority.
        Peer(source)?.RaiseNotificationEvent(
            AutomationNotificationKind.Other,
            important
                ? AutomationNotificationProcessing.ImportantMostRecent
                : AutomationNotificationProcessing.MostRecent,
            text,
            "ProPresenter.ProIntelligence");
    }

    /// <summary>Marks a live region as changed so it is re-announced.</summary>
    /// <param name="region">The live-region element.</param>
    public static void LiveRegionChanged(UIElement region)
    {
        if (AutomationPeer.ListenerExists(AutomationEvents.LiveRegionChanged))
        {
            // With no peer for the element, the event is silently skipped.
            Peer(region)?.RaiseAutomationEvent(AutomationEvents.LiveRegionChanged);
        }
    }

    /// <summary>Gets the element's peer, creating one if it has none yet.</summary>
    /// <param name="element">Element to resolve.</param>
    /// <returns>The peer, or null for a non-visual element.</returns>
    private static AutomationPeer? Peer(UIElement element) =>
        UIElementAutomationPeer.FromElement(element) ?? UIElementAutomationPeer.CreatePeerForElement(element);
}
