using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ProPresenter.DO.Import.Requests;

using Pro.CoreApplication.Workspace;
using Pro.Common.Logging;
using Pro.Common.FileSystem;

namespace ProPresenter.DO.Import;

/// <summary>
/// Resolves same-name managed imports before the import pipeline begins binding assets.
/// One question surface offers either per-asset decisions or a single batch decision.
/// </summary>
public sealed class SameNameMediaResolver : ISameNameMediaResolver
{
	/// <summary>Maximum time the interactive preflight lets Core spend diagnosing a selection.</summary>
	public static readonly TimeSpan DefaultLookupTimeout = TimeSpan.FromSeconds(30);

	private readonly ICloudWorkspaceService _workspaceService;
	private readonly ISameNameMediaPrompt _prompt;
	private readonly TimeSpan? _lookupTimeout;

	/// <summary>
	/// A null LookupTimeout falls back to DefaultLookupTimeout when the lookup runs.
	/// </summary>
	public SameNameMediaResolver(ICloudWorkspaceService WorkspaceService, ISameNameMediaPrompt Prompt, TimeSpan? LookupTimeout = null)
	{
		_workspaceService = WorkspaceService;
		_prompt = Prompt;
		_lookupTimeout = LookupTimeout;
	}

	/// <summary>
	/// Whether a file import may collide with managed library media.
	/// Document-only imports and child requests are not asked about.
	/// </summary>
	public static bool Asks(FileImportRequest request)
		=> request.AsksAboutSameNameMedia &&
		!request.DocumentsOnly &&
		request.ParentRequest is null &&
		request.ImportIntent == PresentationImportIntent.NewLocalCollectionPresentation &&
		!request.IsChordChartImport &&
		request.Filename.IsMediaFile();

	/// <summary>Theme targets are always managed, whatever the content setting says.</summary>
	public static bool ForcesManagedMedia(FileImportRequest request)
		=> request.ForceManageMedia || ImportHelper.IsThemeTargetFolder(request.TargetFolder);

	/// <summary>
	/// Returns Questions.None, so nobody is asked, when the prompt is disabled, the selection is
	/// empty, the workspace does not use Core snapshot persistence, or the lookup fails or times
	/// out.
	/// </summary>
	public async Task<ISameNameMediaQuestions> FindAsync(IReadOnlyList<string> sourcePaths, bool forceManageMedia)
	{
		if (!_prompt.IsEnabled || sourcePaths.Count == 0 || !_workspaceService.UsesCoreSnapshotPersistence)
		{
			return Questions.None;
		}
		try
		{
			var lookup = _workspaceService.FindMediaNameConflictsAsync(sourcePaths, forceManageMedia);
			// WaitAsync stops only the wait, not the Core lookup. A timeout throws
			// TimeoutException, which the catch below treats like any other failure.
			var found = await lookup.WaitAsync(_lookupTimeout ?? DefaultLookupTimeout).ConfigureAwait(false);
			return found.Conflicts.Count == 0 ? Questions.None : new Questions(_prompt, found);
		}
		catch (Exception exception)
		{
			// Diagnostics are advisory: an unavailable Core service proceeds unchanged.
			Log.Error(exception);
			return Questions.None;
		}
	}

	/// <summary>Asks about same-name conflicts before any request is edited.</summary>
	private sealed class Questions : ISameNameMediaQuestions
	{
		/// <summary>No colliding media.</summary>
		public static readonly Questions None = new(null, null);

		private readonly ISameNameMediaPrompt _prompt;
		private readonly MediaNameConflicts? _found;

		public Questions(ISameNameMediaPrompt? prompt, MediaNameConflicts? found)
		{
			_prompt = prompt;
			_found = found;
		}

		public ISameNameMediaResolution Ask()
		{
			if (_prompt is null || _found is null)
			{
				// Nothing to ask (preflight disabled or macro-driven imports).
				// Core's create semantics remain the backstop: same-content reuses the existing asset.
				return Resolution.KeepAll;
			}
			// Keyed by source path, ignoring case, so paths that differ only in case share one
			// overwrite.
			var overwrites = new Dictionary<string, MediaOverwrite>(StringComparer.OrdinalIgnoreCase);
			var answered = new HashSet<Guid>();
			SameNameMediaChoice? batch = null;
			foreach (var conflict in _found.Conflicts)
			{
				// A selection naming the same library asset twice asks once.
				if (answered.Contains(conflict.AssetId))
				{
					continue;
				}
				// Once the user picks apply-to-all, that answer is reused for every later conflict
				// without asking again.
				var choice = batch;
				if (choice is null)
				{
					// Apply-to-all is only offered when the selection has more than one conflict.
					var (answer, applyToAll) = _prompt!.Ask(conflict.FileName, _found.Conflicts.Count > 1);
					choice = answer;
					if (applyToAll)
					{
						batch = answer;
					}
				}
				switch (choice)
				{
					case SameNameMediaChoice.Overwrite:
						overwrites[conflict.SourcePath] = new MediaOverwrite(conflict.AssetId, _found.WorkspaceId, conflict.AssetChecksum);
						answered.Add(conflict.AssetId);
						continue;
					case SameNameMediaChoice.Cancel:
						// Cancelling drops any overwrites already chosen, so nothing from the
						// selection is imported.
						return Resolution.CancelAll;
					// Keeping leaves the source path out of overwrites, so that file imports as
					// selected.
					default:
						continue;
				}
			}
			return overwrites.Count == 0 ? Resolution.KeepAll : new Resolution(false, overwrites);
		}
	}

	/// <summary>A user's whole-selection decision.</summary>
	private sealed class Resolution : ISameNameMediaResolution
	{
		/// <summary>Import every file as the user selected it.</summary>
		public static readonly Resolution KeepAll = new(false, null);
		/// <summary>Abandon the selection without importing anything.</summary>
		public static readonly Resolution CancelAll = new(true, null);

		private readonly bool _cancelled;
		private readonly IReadOnlyDictionary<string, MediaOverwrite> _overwrites;

		public Resolution(bool cancelled, IReadOnlyDictionary<string, MediaOverwrite> overwrites)
		{
			_cancelled = cancelled;
			_overwrites = overwrites;
		}

		public bool Cancelled => _cancelled;

		/// <summary>
		/// Clears AsksAboutSameNameMedia so Asks returns false for this request afterwards. Only a
		/// request whose FullName matches a conflicting source path gets an overwrite; all others
		/// get null.
		/// </summary>
		public void ApplyTo(FileImportRequest request)
		{
			request.AsksAboutSameNameMedia = false;
			request.SameNameOverwrite = _overwrites is not null && _overwrites.TryGetValue(request.FullName, out var overwrite) ? overwrite : null;
		}
	}
}
