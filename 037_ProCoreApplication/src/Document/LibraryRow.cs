/*
 * Models a library entry as one of three nested record cases; the private constructor keeps any
 * other type from deriving.
 */
namespace Pro.CoreApplication.Document;

public abstract record LibraryRow {
    private LibraryRow() {
    }

    public sealed record Presentation(Guid DocumentId, string CorePath, bool Materialized) : LibraryRow;

    public sealed record Unavailable(string CorePath) : LibraryRow;

    public sealed record External(string Path, byte[] Url = null) : LibraryRow;
}
