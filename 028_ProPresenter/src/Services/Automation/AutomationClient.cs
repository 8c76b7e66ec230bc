/*
 * Connects the app to the core automation service and answers the native calls that core makes
 * back into the app. StartAsync gets the service, keeps it told of the workspace generation, pipes
 * core events into Events, registers RunNativeAsync as the native callback and only then completes
 * _ready. Each command method waits on _ready, sends its input as UTF-8 JSON and parses the reply
 * into an envelope. Native calls run on the UI dispatcher: "v1" calls carry a base64 protobuf
 * action for the v1 request handler, and "op" calls run a native operation tied to a workspace
 * generation. AutomationUndoLabel builds the undo text for those operations.
 */
using System.Reactive.Subjects;
using System.Text.Json;
using System.Windows.Threading;
using Google.Protobuf;
using Pro.Localization;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using ProPresenter.Controller.NetworkAPI;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.Data;
using ProPresenter.DO.Workspaces;
using ProPresenter.Controller.Automation;
using Action = Pro.SerializationInterop.RVProtoData.NetworkAPI_v1.Types.Action;

namespace ProPresenter.Services.Automation;

public sealed class AutomationClient : IAutomationClient, IDisposable
{
    /// <summary>
    /// One shared instance stands in whenever ExecuteAsync gets null args, so a request never
    /// carries a null Args.
    /// </summary>
    private static readonly AutomationEmptyObject EmptyArgs = new();
    /// <summary>
    /// Every ExecuteAsync request made through this client is tagged with caller kind "app".
    /// </summary>
    private static readonly ExecuteCaller AppCaller = new("app");

    private readonly ICoreApplication _application;
    private readonly IUiDispatcher _dispatcher;
    private readonly IWorkspaceGenerationProvider _workspace;
    private readonly DocumentUpdateProvider _documents;
    private readonly IProPresenterResourceService _resources;
    private readonly ILogger _logger;
    /// <summary>
    /// Completed with the service by StartAsync, or faulted by a failed start or by Dispose; the
    /// command methods await it, so a command sent before start waits instead of failing.
    /// Continuations run asynchronously, so they do not run inline inside StartAsync's SetResult.
    /// </summary>
    private readonly TaskCompletionSource<ICoreAutomationService> _ready = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly Subject<AutomationCoreEvent> _events = new();
    private IDisposable? _subscription;
    private IDisposable? _workspaceSubscription;

    public AutomationClient(
        ICoreApplication application,
        IUiDispatcher dispatcher,
        IWorkspaceGenerationProvider workspace,
        DocumentUpdateProvider documents,
        IProPresenterResourceService resources,
        ILogger logger)
    {
        _application = application;
        _dispatcher = dispatcher;
        _workspace = workspace;
        _documents = documents;
        _resources = resources;
        _logger = logger;
    }

    public IObservable<AutomationCoreEvent> Events => _events;

    /// <summary>
    /// The current generation is pushed once by hand because the subscription only reports later
    /// changes; events are wired before Start so anything core raises from then on reaches Events.
    /// </summary>
    public async Task StartAsync(RequestHandler v1, IAutomationNativeOperations native)
    {
        try
        {
            var service = await _application.GetAutomationServiceAsync();
            // Rethrowing sends a failed lookup through the catch below, so callers waiting on
            // _ready see the same error.
            if (!service.IsSuccess) throw service.Error!;
            _workspaceSubscription = _workspace.WhenReadyChanged.Subscribe(_ => service.Instance.SetWorkspaceGeneration(_workspace.Generation));
            service.Instance.SetWorkspaceGeneration(_workspace.Generation);
            _subscription = service.Instance.Events.Subscribe(_events);
            service.Instance.Start((call, generation, cancellationToken) => RunNativeAsync(call, v1, native, generation, cancellationToken));
            _ready.SetResult(service.Instance);
        }
        catch (Exception error)
        {
            // TrySetException, because Dispose may already have faulted _ready.
            _ready.TrySetException(error);
            throw;
        }
    }

    public async Task<AutomationEnvelope> AssistantCommandAsync(object command)
    {
        var service = await _ready.Task.ConfigureAwait(false);
        var answer = await service.AssistantCommandAsync(AutomationJson.SerializeToUtf8Bytes(command)).ConfigureAwait(false);
        return AutomationEnvelope.Parse(answer);
    }

    /// <summary>
    /// For example, ExecuteAsync("x") sends a request holding the operation "x", an empty args
    /// object and caller kind "app".
    /// </summary>
    public async Task<AutomationEnvelope> ExecuteAsync(string operation, object? args = null)
    {
        var service = await _ready.Task.ConfigureAwait(false);
        var request = new ExecuteRequest(operation, args ?? EmptyArgs, AppCaller);
        var answer = await service.ExecuteAsync(
            AutomationJson.SerializeToUtf8Bytes(request)).ConfigureAwait(false);
        return AutomationEnvelope.Parse(answer);
    }

    public async Task<AutomationEnvelope> ClientCommandAsync(object command)
    {
        var service = await _ready.Task.ConfigureAwait(false);
        var answer = await service.ClientCommandAsync(AutomationJson.SerializeToUtf8Bytes(command)).ConfigureAwait(false);
        return AutomationEnvelope.Parse(answer);
    }

    public async Task<AutomationEnvelope> PrepareBehaviorAsync(object request)
    {
        var service = await _ready.Task.ConfigureAwait(false);
        return AutomationEnvelope.Parse(
            await service.PrepareBehaviorAsync(AutomationJson.SerializeToUtf8Bytes(request)).ConfigureAwait(false));
    }

    internal sealed record ExecuteCaller(string Kind);

    internal sealed record ExecuteRequest(string Op, object Args, ExecuteCaller Caller);

    /// <summary>The arguments of an operation called without any: written as {}.</summary>
    internal sealed record AutomationEmptyObject;

    /// <summary>
    /// Core calls this with the generation it saw. The work is queued on the UI dispatcher; Unwrap
    /// gives the inner task, and WaitAsync lets the caller stop waiting on cancellation even while
    /// that work is still queued or running. An AutomationException becomes a result rather than a
    /// fault; other exceptions propagate.
    /// </summary>
    private async Task<IAutomationNativeAnswer> RunNativeAsync(
        AutomationNativeCall call, RequestHandler v1, IAutomationNativeOperations native, ulong generation,
        CancellationToken cancellationToken)
    {
        try
        {
            return await _dispatcher.Dispatcher.InvokeAsync(async Task<IAutomationNativeAnswer> () =>
            {
                // The token may have fired while the call sat in the dispatcher queue.
                cancellationToken.ThrowIfCancellationRequested();
                IAutomationNativeAnswer answer;
                switch (call.Kind)
                {
                    case "v1":
                        var encoded = call.Action ?? throw new AutomationException("invalid_arguments", "The v1 call has no action.");
                        var action = Action.Parser.ParseFrom(Convert.FromBase64String(encoded));
                        Action? response;
                        // Handler failures other than automation errors and cancellation are
                        // logged and turned into an InternalError action, so core gets a v1 error
                        // reply instead of a fault.
                        try { response = (await v1.Handle(new NetworkAPI_v1 { Action = action })).NetworkApiV1?.Action; }
                        catch (Exception error) when (error is not AutomationException and not OperationCanceledException)
                        {
                            _logger.Info("A v1 request failed: {0}", error);
                            response = new Action { ErrorResponse = new API_v1_Error_Response { Error = API_v1_Error_Response.Types.API_v1_Error_Type.InternalError } };
                        }
                        // A null response gives a V1Answer that omits the action member.
                        var output = response is null ? null : Convert.ToBase64String(response.ToByteArray());
                        answer = new V1Answer(output);
                        break;
                    case "op":
                        // If the workspace is not ready or its generation differs from the one
                        // core stamped on the call, the operation is refused as unavailable.
                        if (!_workspace.IsReady || generation != _workspace.Generation)
                            throw new AutomationException("unavailable", "The workspace changed before the operation could run.");
                        var operation = call.Operation ?? throw new AutomationException("invalid_arguments", "The native call has no operation.");
                        // Defaults when core leaves a field out: caller "app", no dry run, and
                        // undo recorded.
                        var context = new AutomationNativeContext(
                            call.Caller ?? "app", call.Client, call.DryRun ?? false, call.RecordUndo ?? true,
                            AutomationUndoLabel.For(call.Undo, operation), call.ChangeId, generation, cancellationToken);
                        var result = await native.RunAsync(operation, call.Arguments, context);
                        // A failed result goes back as is and skips settlement.
                        if (!result.IsSuccess)
                            return result;
                        // undo_registered is reported only for a real run that has a change id, by
                        // asking the native side whether that change left an undo entry.
                        if (context.DryRun || context.ChangeId is not { } change)
                            answer = result;
                        else
                            answer = new OperationAnswer(result, native.HasUndoEntry(change));
                        break;
                    default:
                        throw new AutomationException("not_supported", "Core sent an unknown native call kind.");
                }

                // The generation is checked again because the workspace may have changed while the
                // operation was awaited. Queued library writes are committed first, then pending
                // document changes get at most five seconds to settle.
                if (call.Settle)
                {
                    if (!_workspace.IsReady || generation != _workspace.Generation)
                    {
                        _logger.Warning("Automation Core-read settlement skipped: the workspace changed while the operation was running.");
                        return answer;
                    }
                    _resources.LibraryCollection.CommitAllInWriteQueue();
                    using var deadline = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                    deadline.CancelAfter(TimeSpan.FromSeconds(5));
                    // A timeout is only logged when the caller's own token has not fired; if the
                    // caller cancelled, the exception propagates.
                    try { await _documents.SettlePendingChangesAsync(deadline.Token); }
                    catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
                    {
                        _logger.Warning("Automation Core-read settlement timed out; the change remains queued for synchronization.");
                    }
                    catch (InvalidOperationException error)
                    {
                        _logger.Warning("Automation Core-read settlement did not complete: {0}", error.Message);
                    }
                }
                return answer;
            }, DispatcherPriority.Normal, cancellationToken).Task.Unwrap().WaitAsync(cancellationToken).ConfigureAwait(false);
        }
        catch (AutomationException error) { return error.ToResult(); }
    }

    /// <summary>
    /// Writes ok as true, plus action only when the v1 handler returned one.
    /// </summary>
    private sealed class V1Answer(string? action) : IAutomationNativeAnswer
    {
        public void WriteMembers(Utf8JsonWriter writer)
        {
            writer.WriteBoolean("ok", true);
            if (action is not null) writer.WriteString("action", action);
        }
    }

    /// <summary>
    /// Writes the operation result's own members, then undo_registered.
    /// </summary>
    private sealed class OperationAnswer(AutomationResult result, bool undoRegistered) : IAutomationNativeAnswer
    {
        public void WriteMembers(Utf8JsonWriter writer)
        {
            result.WriteMembers(writer);
            writer.WriteBoolean("undo_registered", undoRegistered);
        }
    }

    /// <summary>
    /// Removes both subscriptions and faults _ready if start has not completed, so commands still
    /// waiting on it fail instead of hanging.
    /// </summary>
    public void Dispose()
    {
        _workspaceSubscription?.Dispose();
        _subscription?.Dispose();
        _ready.TrySetException(new ObjectDisposedException(nameof(AutomationClient)));
        _events.Dispose();
    }
}

/// <summary>
/// Builds the label shown for the undo entry of an automation operation.
/// </summary>
public static class AutomationUndoLabel
{
    public static string For(AutomationUndoRequest? undo, string operation)
    {
        var (key, values) = Parts(undo, operation);
        // A null key means values holds one entry that is already the finished text.
        return key is null ? (string)values[0] : LocalizedStrings.Get(key, values);
    }

    public static (string? Key, object[] Values) Parts(AutomationUndoRequest? undo, string operation)
    {
        // With no title the label is just the operation name. For example, By "connected_app" with
        // no Client and Title "Rename" gives the client label key with the localized connected-app
        // name and "Rename"; any other By value gives the title alone.
        if (undo?.Title is not { } title) return (null, [operation]);
        return undo.By switch
        {
            "pro_intelligence" => ("AUTOMATION_UNDO_BY_PROINTELLIGENCE_label", [title]),
            "connected_app" => ("AUTOMATION_UNDO_BY_CLIENT_label", [undo.Client ?? LocalizedStrings.Get("AUTOMATION_UNDO_CONNECTED_APP_name"), title]),
            _ => (null, [title])
        };
    }
}
