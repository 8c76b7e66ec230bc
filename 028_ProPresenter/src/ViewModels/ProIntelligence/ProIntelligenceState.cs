namespace ProPresenter.ViewModels.ProIntelligence
{
    /// <summary>
    /// Represents the state of a ProIntelligence conversation or session.
    /// </summary>
    /// <remarks>This record encapsulates all relevant information about a conversation, including session
    /// identifiers, conversation history, proposals, and runtime status. All properties are nullable, allowing partial
    /// state to be represented as needed.</remarks>
    public sealed record ProIntelligenceState
        ( long? Session = null
        , int? WaitingElsewhere = null
        , bool? Busy = null
        , bool? Enabled = null
        , string Availability = null
        , AutomaticApprovalFlags AutomaticApproval = null
        , string ConversationId = null
        , string Title = null
        , ProIntelligenceProposal Proposal = null
        , ProIntelligenceEvent[] Transcript = null);
}
