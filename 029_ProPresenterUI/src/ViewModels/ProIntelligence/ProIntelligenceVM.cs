/*
 * Main panel contract with the transcript, attachments, past conversations and suggestions, the
 * draft and error text, and flags that choose the composer, welcome and suggestion views. Its
 * commands send, stop, recall a prompt, reset and attach files. Draft and HistoryOpen are the only
 * writable properties. CloseOverlay, Tick and SetWindowActive let the host push input in. The enum
 * lists three suggestion intents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.ProIntelligence
{
    public enum ProIntelligenceSuggestionIntent
    {
        Send,
        Fill,
        Attach
    }

    public interface IProIntelligenceVM : INotifyPropertyChanged
    {
        IProIntelligenceTranscriptVM Transcript { get; }
        IReadOnlyList<IProIntelligenceAttachmentVM> Attachments { get; }
        IReadOnlyList<IProIntelligenceConversationVM> Conversations { get; }
        IReadOnlyList<ProIntelligenceSuggestion> Suggestions { get; }
        ProIntelligenceBodyState BodyState { get; }
        bool ShowComposer { get; }
        bool ShowWelcome { get; }
        bool CanChooseSuggestion { get; }
        bool ShowSuggestionList { get; }
        bool ShowSuggestionsLink { get; }
        string Draft { get; set; }
        string Error { get; }
        string? AttachmentMessage { get; }
        bool IsStopping { get; }
        bool HistoryOpen { get; set; }
        bool CanAttach { get; }
        ICommand SendCommand { get; }
        ICommand StopCommand { get; }
        ICommand RecallPromptCommand { get; }
        ICommand ResetCommand { get; }
        ICommand ShowSuggestionsCommand { get; }
        ICommand CloseHistoryCommand { get; }
        Pro.UI.Components.ICommand<IEnumerable<string>> AttachFilesCommand { get; }

        /// <summary>
        /// Closes the overlay if one is open. Returns
        /// true if it was open.
        /// </summary>
        bool CloseOverlay();

        /// <summary>
        /// Takes the time from the caller, as ThinkingStatus on the transcript also does.
        /// </summary>
        void Tick( DateTimeOffset now );
        void SetWindowActive( bool active );
    }
}
