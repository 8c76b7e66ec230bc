namespace Pro.Entity.Persistence;

/// <summary>Kinds of <see cref="DocumentRelocation"/>.</summary>
public enum DocumentRelocationOutcome
{
    Relocated,
    PathCollision,
    InvalidName,
    CloudTerminated,
    Failed,
}

/// <summary>Why a document name is refused (<see cref="DocumentRelocation.InvalidNameReason"/>).</summary>
public enum DocumentNameInvalidReason
{
    Blank,
    Traversal,
    InvalidCharacters,
    Unknown,
    ReservedName,
    TooLong,
}
