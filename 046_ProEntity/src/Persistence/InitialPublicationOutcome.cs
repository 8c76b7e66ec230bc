namespace Pro.Entity.Persistence;

/// <summary>
/// How the first publication of a new document to Core ended.
/// </summary>
public enum InitialPublicationOutcome
{
    /// <summary>Not published (yet): no attempt succeeded.</summary>
    Unpublished,
    /// <summary>Core took the document.</summary>
    Published,
    /// <summary>Core took the document and stored it.</summary>
    Saved,
    /// <summary>The document was published and its replica kept.</summary>
    Committed,
    /// <summary>The publication was called off before it ended.</summary>
    Canceled,
    /// <summary>Core refused the document for a reason the user is told about.</summary>
    Refused,
    /// <summary>The workspace changed while the document was on its way.</summary>
    WorkspaceChanged,
    /// <summary>No document with the asked id is known.</summary>
    UnknownDocument,
    /// <summary>The document is no longer there to publish.</summary>
    Unavailable
}
