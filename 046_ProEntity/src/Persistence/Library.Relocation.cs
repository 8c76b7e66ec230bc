/*
 * Reports how a document move ended, as an outcome plus optional detail. Outcomes without detail
 * reuse shared static instances. Collisions and refused names are built per call by factories,
 * each of which fills exactly one detail field. The private constructor means no other combination
 * can be created.
 */
namespace Pro.Entity.Persistence;

/// <summary>Outcome of a document's move.</summary>
public sealed class DocumentRelocation
{
    /// <summary>
    /// All three shared instances carry null for both detail fields.
    /// </summary>
    public static readonly DocumentRelocation Relocated =
        new(DocumentRelocationOutcome.Relocated, null, null);

    public static readonly DocumentRelocation Failed =
        new(DocumentRelocationOutcome.Failed, null, null);

    public static readonly DocumentRelocation CloudTerminated =
        new(DocumentRelocationOutcome.CloudTerminated, null, null);

    public DocumentRelocationOutcome Outcome { get; }
    /// <summary>Free name in the destination, when <see cref="PathCollision"/>.</summary>
    public string? SuggestedName { get; }
    /// <summary>Why the name is refused, when <see cref="InvalidName"/>.</summary>
    public DocumentNameInvalidReason? InvalidNameReason { get; }

    private DocumentRelocation(
        DocumentRelocationOutcome outcome,
        string? suggestedName,
        DocumentNameInvalidReason? invalidNameReason)
    {
        Outcome = outcome;
        SuggestedName = suggestedName;
        InvalidNameReason = invalidNameReason;
    }

    /// <summary>
    /// Only this outcome sets SuggestedName; InvalidNameReason stays null.
    /// </summary>
    public static DocumentRelocation PathCollision(string suggestedName) =>
        new(DocumentRelocationOutcome.PathCollision, suggestedName, null);

    public static DocumentRelocation InvalidName(DocumentNameInvalidReason reason) =>
        new(DocumentRelocationOutcome.InvalidName, null, reason);
}
