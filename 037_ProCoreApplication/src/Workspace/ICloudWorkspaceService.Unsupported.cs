using System.Reactive.Linq;

namespace Pro.CoreApplication.Workspace;

public partial interface ICloudWorkspaceService
{
    /// <summary>
    /// The default of a stream the implementation does not have: it fails at once with
    /// NotSupportedException, like LatestRegistry and LatestCatalog.
    /// </summary>
    private static IObservable<T> UnsupportedChanged<T>() =>
        Observable.Throw<T>(new NotSupportedException("The active cloud workspace feature does not expose this stream."));
}
