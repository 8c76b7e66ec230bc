using System.Text.Json.Serialization;
using Pro.CoreApplication.Automation;

namespace ProPresenter.ViewModels.ProIntelligence;

/// <summary>
/// One object from a Pro Intelligence daemon response or Socket.IO event dispatch.
/// </summary>
/// <param name="Event">Event name for Socket.IO dispatches. Null for response envelopes.</param>
/// <param name="Session">Control session discriminator.</param>
/// <param name="ConversationId">Conversation that produced the event.</param>
/// <param name="Turn">Turn number that produced the event.</param>
/// <param name="State">Conversation state carried by session.state events.</param>
/// <param name="Undoing">Turn identifier carried by conversation.undoing events.</param>
/// <param name="Prompt">newConversation response prompt echo.</param>
/// <param name="Attachments">document.update names.</param>
/// <param name="Text">Assistant, presenter, or explicit echo text.</param>
/// <param name="StepId">Step identifier carried by progress and explicit echo events.</param>
/// <param name="Title">progress.complete title.</param>
/// <param name="Op">titleOp on session.state or stepOp on progress.step.</param>
/// <param name="Status">progress.step status.</param>
/// <param name="Error">session.failed error envelope.</param>
/// <param name="ProposalId">approvalCreated proposal identifier.</param>
/// <param name="ChangeSetId">approvalCreated change set identifier.</param>
/// <param name="TokenId">Approval signer token id.</param>
/// <param name="Requester">Approval signer requester label.</param>
/// <param name="ExpiresAt">Approval or cancellation expiry. Null means the cancellation never expires.</param>
/// <param name="Items">Structured proposal items.</param>
/// <param name="Undoable">equivalentsDetected flag on cancellation.</param>
/// <param name="Outcome">Proposal outcome for approvalResolved.</param>
/// <param name="Results">Applied change results.</param>
/// <param name="Failure">Failure envelope for failed change results.</param>
/// <param name="WaitingElsewhere">Other cancellations still awaiting decision.</param>
/// <param name="Live">Other live conversations on session.live.</param>
/// <param name="Change">Cancellation target change.</param>
public sealed record ProIntelligenceEvent(
    string? Event = null,
    long? Session = null,
    string? ConversationId = null,
    long? Turn = null,
    ProIntelligenceState? State = null,
    string? Undoing = null,
    string? Prompt = null,
    ProIntelligenceAttachmentName[]? Attachments = null,
    string? Text = null,
    AutomationRawJson? StepId = null,
    string? Title = null,
    string? Op = null,
    string? Status = null,
    ProIntelligenceError? Error = null,
    string? ProposalId = null,
    string? ChangeSetId = null,
    string? TokenId = null,
    string? Requester = null,
    string? ExpiresAt = null,
    ProIntelligenceItem[]? Items = null,
    bool? Undoable = null,
    string? Outcome = null,
    ProIntelligenceResult[]? Results = null,
    ProIntelligenceFailure? Failure = null,
    int? WaitingElsewhere = null,
    ProIntelligenceConversationFlags[]? Live = null,
    ProIntelligenceItem? Change = null)
{
    /// <summary>
    /// JsonIgnore keeps this derived view out of serialization, so it is neither written as a
    /// "proposal" field nor filled from one. Each read builds a new object from ProposalId,
    /// ExpiresAt and Items, so changes to a returned instance are not kept on the event. The getter
    /// never returns null, even when all three fields are null, so a null check on Proposal cannot
    /// show whether a proposal arrived; check ProposalId or Items instead. It has no backing field,
    /// so record equality and the generated ToString leave it out.
    /// </summary>
    [JsonIgnore]
    public ProIntelligenceProposal? Proposal => new(ProposalId, ExpiresAt, Items);
}

/// <summary>
/// Legacy answer reply. Successful answer streams still deliver the answer through <see cref="ProIntelligenceEvent.Text" />.
/// </summary>
/// <param name="Error">Controller rejection for the answer request.</param>
public sealed record ProIntelligenceAnswerResult(ProIntelligenceError? Error = null);

/// <summary>
/// Conversation row. Timestamps stay as strings until UI formatting needs exact ISO-8601 parsing.
/// </summary>
/// <param name="Id">Conversation identifier.</param>
/// <param name="Title">Conversation title.</param>
/// <param name="UpdatedAt">ISO-8601 update timestamp.</param>
/// <param name="Busy">Whether the conversation is currently busy.</param>
/// <param name="NeedsYou">Whether the conversation has mail waiting for the presenter.</param>
public sealed record ProIntelligenceConversationRecord(
    string? Id = null,
    string? Title = null,
    string? UpdatedAt = null,
    bool? Busy = null,
    bool? NeedsYou = null);
