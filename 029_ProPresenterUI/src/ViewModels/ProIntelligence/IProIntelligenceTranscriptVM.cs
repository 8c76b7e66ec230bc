/*
 * Read-only transcript contract with the ordered entries, working, thinking and approval flags,
 * timestamps, the pending approval entry and failure state. Changes are observable through
 * property change notification, and an Announced event carries a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.ProIntelligence
{
    public interface IProIntelligenceTranscriptVM : INotifyPropertyChanged
    {
        IReadOnlyList<IProIntelligenceEntryVM> Entries { get; }
        bool IsAuto { get; }
        bool HasAssistantApproval { get; }
        bool HasWaitingElsewhere { get; }
        string Title { get; }
        string ConversationId { get; }
        bool IsWorking { get; }
        bool IsThinking { get; }
        bool IsToolbarWorking { get; }
        bool HasPendingApproval { get; }

        DateTimeOffset WorkingSince { get; }
        DateTimeOffset LastUpdate { get; }
        /// <summary>
        /// Because this is a method rather than a property, callers pass in the time and stopping
        /// flag each time they need the text.
        /// </summary>
        string ThinkingStatus(bool isStopping, DateTimeOffset now);

        IProIntelligenceEntryVM? PendingApproval { get; }
        bool LastTurnFailed { get; }
        bool NeedsAttention { get; }
        event Action<string> Announced;
    }
}
