/*
 * Runs one export of a fixed set of requests by pairing each request with a request handler, in
 * one of two modes that share a single-start guard. StartExport walks the handlers in list order,
 * gives each every request it accepts, asks the user on the UI thread about existing files and
 * turns a handler error into an alert plus cancellation. ExecuteAsync instead needs exactly one
 * handler per request, runs the requests in order and fails on the first conflict or error. Both
 * modes report progress and raise ExportComplete through the UI dispatcher.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Export.Handlers;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.Export
{
	public class ExportProcess : NotifyPropertyChangedBase, IExportProcess
	{
		private readonly IEnumerable<IRequestHandler> _handlers;
		private readonly IExportRequest[] _requests;
		private readonly IUiDispatcher _uiDispatcher;
		private IExportRequest? _currentRequest;
		/// <summary>
		/// 0 until an export begins, then 1; it is an int so Interlocked.Exchange can set it
		/// atomically.
		/// </summary>
		private int _exportStarted;
		/// <summary>
		/// Set by CancelExport from any thread and read through Volatile, so the worker sees the
		/// change without a lock.
		/// </summary>
		private bool _exportCanceled;
		private int _completedCount;
		/// <summary>
		/// The conflict answer and whether it covers all later conflicts; ResolveConflict writes
		/// them on the UI thread and the worker reads them, and an Abort answer also stops
		/// ExportAsync.
		/// </summary>
		private bool _applyToAll;
		private ConflictResolveResult _conflictResolveResult;

		public string Destination { get; }

		public bool ExportCanceled => Volatile.Read(ref _exportCanceled);

		public int CompletedCount
		{
			get => _completedCount;
			private set => SetValue(nameof(CompletedCount), ref _completedCount, value);
		}

		public IExportRequest? CurrentRequest
		{
			get => _currentRequest;
			private set => SetValue(nameof(CurrentRequest), ref _currentRequest, value);
		}

		public event Action? ExportComplete;

		public ExportProcess(
			IEnumerable<IExportRequest> requests,
			string destination,
			IEnumerable<IRequestHandler> handlers,
			IUiDispatcher uiDispatcher)
		{
			_handlers = handlers;
			// Copied to an array so both modes enumerate the same requests.
			_requests = requests.ToArray();
			_uiDispatcher = uiDispatcher;
			Destination = destination;
		}

		/// <summary>
		/// Starts the export immediately on the thread pool, resolving file conflicts with the user, and announces
		/// the process through <see cref="ExportPrompt"/>. Calling <see cref="ExecuteAsync" /> afterwards
		/// throws <see cref="InvalidOperationException" />.
		/// </summary>
		public void StartExport()
		{
			// The guard runs first, so a second start throws before any work is queued.
			BeginExport();
			// Not awaited; the end of the export is signalled only through ExportComplete.
			_ = Task.Run(ExportAsync);
			ExportPrompt.ExportStarted(this);
		}

		/// <remarks>
		/// The export runs on a background thread. A file that already exists at the destination fails the export
		/// with an <see cref="IOException"/>. <see cref="ExportComplete"/> is raised when the export ends, whether
		/// or not it succeeded.
		/// </remarks>
		public Task ExecuteAsync(CancellationToken cancellationToken = default)
		{
			cancellationToken.ThrowIfCancellationRequested();

			(IExportRequest Request, IRequestHandler Handler)[] work = _requests.Select(request =>
			{
				// Handlers are matched before BeginExport, so a request with zero or two accepting
				// handlers throws NotSupportedException and leaves the process still startable.
				IRequestHandler[] handlers = _handlers.Where(handler => handler.CanHandle(request)).ToArray();
				if (handlers.Length != 1) throw new NotSupportedException($"There is no unambiguous exporter for {request.CurrentItemName}.");
				return (request, handlers[0]);
			}).ToArray();
			BeginExport();

			return Task.Run(async () =>
			{
				using CancellationTokenRegistration cancellation = cancellationToken.Register(CancelExport);

				try
				{
					foreach ((IExportRequest request, IRequestHandler handler) in work)
					{
						cancellationToken.ThrowIfCancellationRequested();
						if (ExportCanceled) throw new OperationCanceledException("The export was canceled.", cancellationToken);

						await handler.HandleAsync(this, request, UpdateStatus, (name, folder) => throw new IOException($"The export would overwrite {Path.Combine(folder, name)}."));
						// Checked again after each request, so a cancel during the last request
						// still ends in OperationCanceledException rather than success.
						cancellationToken.ThrowIfCancellationRequested();
						if (ExportCanceled) throw new OperationCanceledException("The export was canceled.", cancellationToken);
					}
				}
				finally
				{
					// The exception, if any, still reaches the returned task once the event has
					// run on the UI thread.
					await OnUiAsync(() => ExportComplete?.Invoke());
				}
			});
		}

		private void BeginExport()
		{
			// Exchange returns the previous value, so only the first caller sees 0; every later
			// call, in either mode, throws.
			if (Interlocked.Exchange(ref _exportStarted, 1) != 0)
			{
				throw new InvalidOperationException("The export process has already started.");
			}
		}

		private async Task ExportAsync()
		{
			// Handler-major order: a request accepted by two handlers is handled once by each, in
			// handler list order.
			foreach (IRequestHandler handler in _handlers)
			{
				// Cancellation is checked once per handler, before it starts.
				if (ExportCanceled) break;

				foreach (IExportRequest request in _requests.Where(handler.CanHandle))
				{
					// An Abort answer stops this handler's remaining requests, and the check after
					// the loop skips the remaining handlers.
					if (_conflictResolveResult == ConflictResolveResult.Abort) break;
					await HandleAsync(handler, request, ResolveConflict);
				}

				if (_conflictResolveResult == ConflictResolveResult.Abort) break;
			}

			await OnUiAsync(() => ExportComplete?.Invoke());
		}

		private async Task<ConflictResolveResult> ResolveConflict(string name, string folder)
		{
			// Once the user chose to apply an answer to all, later conflicts reuse the stored
			// answer without another dialog.
			if (!_applyToAll)
			{
				await OnUiAsync(() => (_conflictResolveResult, _applyToAll) = ExportHelper.ResolveConflict(name, folder));
			}
			return _conflictResolveResult;
		}

		private async Task HandleAsync(IRequestHandler handler, IExportRequest request, ResolveConflictDelegate resolveConflict)
		{
			try
			{
				await handler.HandleAsync(this, request, UpdateStatus, resolveConflict);
			}
			catch (Exception ex)
			{
				// The error is logged and shown for this request, then the process is marked
				// canceled so ExportAsync stops at its next handler check; the exception is not
				// rethrown.
				Log.Error("There was an error in {0} when exporting {1}", handler.GetType().FullName, request.CurrentItemName);
				Log.Error(ex);
				await OnUiAsync(
					() => MessageDialogService.ShowAlert(
						LocalizedStrings.Get("EXPORT_ERROR_GENERAL_ERROR_message", request.CurrentItemName)));
				CancelExport();
			}
		}

		/// <summary>
		/// Each finished request sets CurrentRequest and increments CompletedCount in one UI-thread
		/// action, so the two change together there.
		/// </summary>
		private Task UpdateStatus(IExportRequest request) =>
			OnUiAsync(() =>
			{
				CurrentRequest = request;
				CompletedCount++;
			});

		/// <summary>Runs UI work on the UI thread and returns only after it has completed.</summary>
		private async Task OnUiAsync(Action action) => await _uiDispatcher.InvokeAsync(action).ConfigureAwait(ConfigureAwaitOptions.ForceYielding);

		/// <summary>
		/// Tells the process to cancel its current export.
		/// </summary>
		public void CancelExport()
		{
			Volatile.Write(ref _exportCanceled, true);
		}
	}
}
