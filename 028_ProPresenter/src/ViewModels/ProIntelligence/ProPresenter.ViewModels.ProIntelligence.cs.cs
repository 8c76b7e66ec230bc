/*
 * Defines the data shapes for an assistant conversation feature and the view model for one entry
 * in that conversation. The records are conversation lists, suggestions, a prompt with
 * attachments, and undo requests and results. ProIntelligenceEntry exposes computed flags
 * (CanRetry, CanApprove, CanUndo, IsDestructive, FailedSteps) derived from its stored fields.
 * Setters that feed those flags raise change notifications for them too, so bound views update
 * together. Step counts are the exception and need RefreshStepCount after their steps change.
 */
using System.Linq;

namespace ProPresenter.ViewModels.ProIntelligence;
public sealed record ProIntelligenceConversationListResult
{
    public ProIntelligenceConversationRecord[] Conversations { get; init; }
    public string                              Current       { get; init; }
    /// <summary>
    /// Every parameter defaults to null, so a parameterless construction leaves both properties
    /// null.
    /// </summary>
    public ProIntelligenceConversationListResult(ProIntelligenceConversationRecord[] Conversations = null, string Current = null)
    {
        this.Conversations = Conversations;
        this.Current = Current;
    }
    public void Deconstruct(out ProIntelligenceConversationRecord[] Conversations, out string Current)
    {
        Conversations = this.Conversations;
        Current = this.Current;
    }
}
public sealed record ProIntelligenceSuggestionRecord
{
    public string Action    { get; init; }
    public string PromptKey { get; init; }
    public string TagKey    { get; init; }
    public string Glyph     { get; init; }
    public ProIntelligenceSuggestionRecord(string Action = null, string PromptKey = null, string TagKey = null, string Glyph = null)
    {
        this.Action = Action;
        this.PromptKey = PromptKey;
        this.TagKey = TagKey;
        this.Glyph = Glyph;
    }
    public void Deconstruct(out string Action, out string PromptKey, out string TagKey, out string Glyph)
    {
        Action = this.Action;
        PromptKey = this.PromptKey;
        TagKey = this.TagKey;
        Glyph = this.Glyph;
    }
}
public sealed record ProIntelligenceSuggestionsResult
{
    public ProIntelligenceSuggestionRecord[] Suggestions { get; init; }
    public bool?                             Compact     { get; init; }
    public ProIntelligenceSuggestionsResult(ProIntelligenceSuggestionRecord[] Suggestions = null, bool? Compact = null)
    {
        this.Suggestions = Suggestions;
        this.Compact = Compact;
    }
    public void Deconstruct(out ProIntelligenceSuggestionRecord[] Suggestions, out bool? Compact)
    {
        Suggestions = this.Suggestions;
        Compact = this.Compact;
    }
}
public sealed record ChangeUndoRequest
{
    public string TokenId  { get; init; }
    public string ChangeId { get; init; }
    /// <summary>
    /// Unlike the result records, both identifiers are required constructor arguments with no
    /// defaults.
    /// </summary>
    public ChangeUndoRequest(string TokenId, string ChangeId)
    {
        this.TokenId = TokenId;
        this.ChangeId = ChangeId;
    }
    public void Deconstruct(out string TokenId, out string ChangeId)
    {
        TokenId = this.TokenId;
        ChangeId = this.ChangeId;
    }
}
public sealed record ChangeUndoResult
{
    public bool? Undone { get; init; }
    public ChangeUndoResult(bool? Undone = null)
    {
        this.Undone = Undone;
    }
    public void Deconstruct(out bool? Undone)
    {
        Undone = this.Undone;
    }
}
public sealed record ProIntelligenceRequest
{
    public string                                    Prompt      { get; init; }
    public System.Collections.Generic.IReadOnlyList<ProIntelligenceAttachmentVM> Attachments { get; init; }
    public ProIntelligenceRequest(string Prompt, System.Collections.Generic.IReadOnlyList<ProIntelligenceAttachmentVM> Attachments)
    {
        this.Prompt = Prompt;
        this.Attachments = Attachments;
    }
    public void Deconstruct(out string Prompt, out System.Collections.Generic.IReadOnlyList<ProIntelligenceAttachmentVM> Attachments)
    {
        Prompt = this.Prompt;
        Attachments = this.Attachments;
    }
}
public sealed class ProIntelligenceEntry : Pro.Common.Components.NotifyPropertyChangedBase, ProPresenter.UI.ViewModels.ProIntelligence.IProIntelligenceEntryVM
{
    public string Kind { get; init; } = "";
    public string Id { get; init; } = "";
    public System.Nullable<long> Turn { get; set; }
    public string ActionTitle { get; init; } = "";
    /// <summary>
    /// Joins the names with a middle dot, so ["a.png", "b.pdf"] gives "a.png · b.pdf" and an empty
    /// list gives "".
    /// </summary>
    public string AttachmentSummary => string.Join(" · ", AttachmentNames);
    public System.Collections.Generic.IReadOnlyList<string> AttachmentNames { get; init; } = System.Array.Empty<string>();
    public ProIntelligenceRequest Request { get; init; }
    public System.Collections.ObjectModel.ObservableCollection<ProIntelligenceEntry> Steps { get; } = new();
    /// <summary>
    /// CanRetry is computed from IsFinished, so its notification is raised alongside.
    /// </summary>
    public bool IsFinished { get; set => SetValue(ref field, value, additionalPropertyNames: ["CanRetry"]); }
    /// <summary>
    /// Kind and NoticeAction are init-only, so IsFinished is the only input that can flip this
    /// after construction.
    /// </summary>
    public bool CanRetry => IsFinished && (Kind == "reply" || NoticeAction == "retry");
    public bool IsGroupedStep { get; init; }
    public string Title { get; init; } = "";
    public System.Collections.ObjectModel.ObservableCollection<ProIntelligenceEntryItem> Items { get; } = new();
    System.Collections.Generic.IReadOnlyList<ProPresenter.UI.ViewModels.ProIntelligence.IProIntelligenceEntryItemVM> ProPresenter.UI.ViewModels.ProIntelligence.IProIntelligenceEntryVM.Items => Items;
    /// <summary>
    /// An item with a non-empty Tags list counts only if one of its tags has Kind "deletes". Risk
    /// is read only when Tags is null or empty. So an item tagged only "edit" with Risk
    /// "destructive" does not count.
    /// </summary>
    public bool IsDestructive => Items.Any(item => item.Tags is { Count: > 0 } tags ? tags.Any(tag => tag.Kind is "deletes") : item.Risk == "destructive");
    public bool IsError { get; init; }
    public string NoticeAction { get; init; }
    public string FailureKind { get; init; }
    /// <summary>
    /// These two counts come from the Steps' Status values, which raise no notification on this
    /// entry when they change. RefreshStepCount must be called after step statuses change or steps
    /// are added.
    /// </summary>
    public int FailedSteps => Steps.Count(step => step.Status == "failed");
    public bool HasRunningStep => Steps.Any(step => step.Status == "running");
    public string Text { get; set => SetValue(ref field, value); } = "";
    public string StatusText { get; set => SetValue(ref field, value); } = "";
    /// <summary>
    /// CanApprove and CanUndo both read Status, so they are notified with it.
    /// </summary>
    public string Status { get; set => SetValue(ref field, value, additionalPropertyNames: ["CanApprove", "CanUndo"]); } = "";
    public bool Undoable { get; set => SetValue(ref field, value, additionalPropertyNames: ["CanUndo"]); }
    /// <summary>
    /// Status starts as "", so a proposal is approvable until any status text is set.
    /// </summary>
    public bool CanApprove => Kind == "proposal" && Status.Length == 0;
    public string TokenId { get; init; }
    public bool StepsExpanded { get; set => SetValue(ref field, value); }
    public bool IsDefaultApproval { get; set => SetValue(ref field, value); }
    public bool IsApi { get; init; }
    /// <summary>
    /// Requires the entry to be undoable and not already mid-undo. Both inputs have setters that
    /// notify CanUndo.
    /// </summary>
    public bool CanUndo => Kind == "changes" && Undoable && Status != "undoing";
    public System.Nullable<System.DateTimeOffset> ExpiresAt { get; init; }
    public System.Nullable<System.DateTimeOffset> RetryAt { get; init; }
    /// <summary>
    /// Raises notifications for the step-derived counts, which cannot track changes inside the
    /// Steps items themselves.
    /// </summary>
    public void RefreshStepCount()
    {
        OnPropertyChanged(nameof(FailedSteps));
        OnPropertyChanged(nameof(HasRunningStep));
    }
}
