/*
 * Runs a named automation operation. It looks up the handler that each registered domain added to
 * a shared registry, then turns Core document exceptions into AutomationException codes.
 */
using Google.Protobuf;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.Document;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace ProPresenter.Controller.Automation;

/// <summary>Reads and mutates ProPresenter exclusively through Core and native layout/library services.</summary>
public sealed class AutomationNativeOperations : IAutomationNativeOperations {
	private readonly AutomationChanges _changes;
	private readonly AutomationOperationRegistry _operations = new();

	public AutomationNativeOperations(IEnumerable<IAutomationOperations> operations, AutomationChanges changes) {
		_changes = changes;
		foreach (var domain in operations) domain.Register(_operations);
	}

	public bool HasUndoEntry(string changeId) => _changes.History.HasUndoEntry(changeId);

	public async Task<AutomationResult> RunAsync(string operation, ReadOnlyMemory<byte> args, AutomationNativeContext context) {
		// Begin runs before the lookup, so an unknown operation name still begins a change before
		// it is rejected.
		_changes.Begin(context);
		if (!_operations.TryGet(operation, out var handler)) {
			throw new AutomationException("not_supported", $"This version of ProPresenter cannot run {operation} on Windows.");
		}
		try {
			return await handler(args, context);
		} catch (DocumentWorkspaceChangedException) {
			throw new AutomationException("unavailable", "The workspace changed before Core accepted the operation.");
		} catch (DocumentApplicationException error) {
			// Conflict maps to "conflict" and InvalidArgument to "invalid_arguments". A missing
			// error or any other code maps to "unavailable".
			var code = error.Error?.Code switch {
				Error.Types.Code.Conflict => "conflict",
				Error.Types.Code.InvalidArgument => "invalid_arguments",
				_ => "unavailable",
			};
			// When Core supplied a domain error, it travels as a JSON payload along with the code
			// and message.
			throw error.Error is { } domain
				? new AutomationException(code, error.Message, AutomationPayload.Json(JsonFormatter.Default.Format(domain)))
				: new AutomationException(code, error.Message);
		}
	}
}
