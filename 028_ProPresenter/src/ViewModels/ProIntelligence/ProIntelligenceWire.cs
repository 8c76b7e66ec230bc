/*
 * Declares immutable records for proposals, their items and tags, failures, results, attachment
 * names and conversation flags. Every positional parameter defaults to null, so each record can be
 * built with no arguments, and any value left unset stays null.
 */
namespace ProPresenter.ViewModels.ProIntelligence;

using Pro.CoreApplication.Automation;
using System.Text.Json.Serialization;
using System.Text.Json;

public sealed record ProIntelligenceTag(string? Kind = null, string? Target = null);

/// <summary>
/// Undoable and ApprovedAutomatically are bool?, so an unset flag stays null rather than reading as
/// false.
/// </summary>
public sealed record ProIntelligenceItem(string?     Title                 = null, string? Op   = null, string? Risk = null, ProIntelligenceTag[]? Tags = null
                                       , AutomationRawJson? Preview        = default, string? Subject = null, bool? Undoable = null
                                       , bool? ApprovedAutomatically = null,
                                         string? ChangeId = null);

public sealed record ProIntelligenceProposal(string? ProposalId = null, string? ExpiresAt = null, ProIntelligenceItem[]? Items = null);

/// <summary>
/// The counts are nullable ints, so zero and absent stay distinct; ResetsAt is kept as an unparsed
/// string, as is ExpiresAt above.
/// </summary>
public sealed record ProIntelligenceFailure(
    string? Kind              = null,
    int?    Made              = null,
    int?    Failed            = null,
    int?    RetryAfterSeconds = null,
    string? ResetsAt          = null);

public sealed record ProIntelligenceResult(
    string?                  Status = null,
    ProIntelligenceError? Error  = null);

public sealed record ProIntelligenceAttachmentName(string? Name = null);

public sealed record ProIntelligenceConversationFlags(string? ConversationId = null, bool? Busy = null, bool? NeedsYou = null);
