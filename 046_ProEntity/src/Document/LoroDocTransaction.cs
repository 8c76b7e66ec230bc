using Pro.Loro;

namespace Pro.Entity.Document;

internal static class LoroDocTransaction
{
    /// <summary>
    /// Groups the writes made until the returned scope is disposed into one commit tagged with
    /// <paramref name="Origin"/>.
    /// </summary>
    public static IDisposable Transaction(this LoroDoc doc, string Origin)
    {
        // Whatever was written before the scope opened stays a commit of its own.
        doc.Commit();
        return new Scope(doc, Origin);
    }

    private sealed class Scope(LoroDoc doc, string origin) : IDisposable
    {
        public void Dispose() => doc.CommitWith(new CommitOptions(origin, false, null, null));
    }
}
