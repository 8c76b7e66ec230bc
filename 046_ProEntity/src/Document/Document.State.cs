using System.Reactive.Subjects;
using Pro.Common.ErrorReporting;
using Pro.Loro;

namespace Pro.Entity.Document;

/// <summary>
/// The state of <see cref="Document"/>: the Loro document, the scheduler every change runs on and
/// the change stream.
/// </summary>
public partial class Document : IDocument, IParent
{
    private readonly Subject<(ICanExportSnapshot source, bool asyncShouldNotify)> _changeSubject;
    private readonly TaskCompletionSource<bool> _teardownComplete;
    private readonly IErrorReporter _errorReporter;
    private readonly Subscription _subscription;
    /// <summary>Failures of diff handlers met while a Loro call runs; thrown together when it returns.</summary>
    private List<Exception>? _diffFailures;
    private bool _isInLoroCall;
    private int _disposeRequested;
    /// <summary>Set while an import applies its diffs; local writes are refused meanwhile.</summary>
    private bool _isApplyingDiff;

    public IEntityScheduler Scheduler { get; }

    internal LoroDoc Doc { get; }

    /// <summary>
    /// Ends the pending Loro transaction so its edits reach the change stream and the exports; the
    /// diff handlers' failures are raised here.
    /// </summary>
    public void Commit() => CallLoro(Doc.Commit);
}
