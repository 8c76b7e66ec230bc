using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.DO.Import {
	/// <summary>
	/// One prompt and lookup for a whole import. A drop or dialog of several files
	/// could otherwise prompt once per same-named file. Which media names collide is
	/// decided by Core's <see cref="ICloudWorkspaceService.FindMediaNameConflictsAsync"/>.
	/// </summary>
	public sealed class SameNameMediaResolver : ISameNameMediaResolver {
		private readonly ICloudWorkspaceService _workspaceService;
		private readonly ISameNameMediaPrompt _prompt;
		private readonly TimeSpan? _lookupTimeout;

		public SameNameMediaResolver(ICloudWorkspaceService WorkspaceService, ISameNameMediaPrompt Prompt, TimeSpan? LookupTimeout = null) {
			_workspaceService = WorkspaceService;
			_prompt = Prompt;
			_lookupTimeout = LookupTimeout;
		}

		/// <summary>
		/// Only top-level media imports with normal intent that have not been asked yet,
		/// and that are neither document-only nor chord chart imports.
		/// </summary>
		public static bool Asks(FileImportRequest request) => request.AsksAboutSameNameMedia && !request.DocumentsOnly
			&& request.ParentRequest == null && request.ImportIntent == MediaImportIntent.NewOccurrence
			&& !request.IsChordChartImport && request.Filename.IsMediaFile();

		/// <summary>
		/// An import into the themes folder always manages its own media.
		/// </summary>
		public static bool ForcesManagedMedia(FileImportRequest request) => request.ForceManageMedia || ImportHelper.IsThemeTargetFolder(request.TargetFolder);

		/// <summary>
		/// Returns no questions when the prompt is off, there are no paths, or the workspace does
		/// not use Core snapshot persistence. A failed or timed-out lookup is logged and treated as
		/// no conflicts, so the import goes on without asking.
		/// </summary>
		public async Task<ISameNameMediaQuestions> FindAsync(IReadOnlyList<string> sourcePaths, bool forceManageMedia) {
			if(!_prompt.IsEnabled || sourcePaths.Count == 0 || !_workspaceService.UsesCoreSnapshotPersistence)
				return Questions.None;
			try {
				// WaitAsync only stops waiting. The lookup itself is not cancelled and may still
				// finish later.
				var found = await _workspaceService.FindMediaNameConflictsAsync(sourcePaths, forceManageMedia)
					.WaitAsync(_lookupTimeout ?? DefaultLookupTimeout).ConfigureAwait(false);
				return found.Conflicts.Count == 0 ? Questions.None : new Questions(_prompt, found);
			} catch(Exception e) {
				Log.Error(e);
				return Questions.None;
			}
		}

		/// <summary>
		/// How long to wait for the lookup. The import waits for it before doing
		/// anything, so a service that stops answering must not become a hung import.
		/// </summary>
		public static readonly TimeSpan DefaultLookupTimeout = TimeSpan.FromSeconds(30);

		private sealed class Questions : ISameNameMediaQuestions {
			/// <summary>
			/// None holds a null prompt and null conflicts, so Ask returns KeepAll without
			/// prompting.
			/// </summary>
			public static readonly Questions None = new Questions(null!, null!);
			private readonly ISameNameMediaPrompt _prompt;
			private readonly MediaNameConflicts _found;

			public Questions(ISameNameMediaPrompt prompt, MediaNameConflicts found) { _prompt = prompt; _found = found; }

			public ISameNameMediaResolution Ask() {
				if(_prompt == null || _found == null) return Resolution.KeepAll;
				// Keyed by source path.
				var overwrites = new Dictionary<string, MediaOverwrite>(StringComparer.OrdinalIgnoreCase);
				var answered = new HashSet<Guid>();
				// Once the user ticks "apply to all", that answer covers every remaining conflict
				// without asking again.
				SameNameMediaChoice? all = null;
				foreach(var conflict in _found.Conflicts) {
					// One prompt per media item, however many import files use that name.
					if(answered.Contains(conflict.AssetId)) continue;
					var choice = all;
					if(!choice.HasValue) {
						(var picked, var didTellAll) = _prompt.Ask(conflict.FileName, _found.Conflicts.Count > 1);
						choice = picked;
						if(didTellAll) all = picked;
					}
					// Cancel returns at once and drops any overwrites already chosen. Any choice
					// other than Overwrite or Cancel records nothing.
					switch(choice.Value) {
						case SameNameMediaChoice.Cancel:
							return Resolution.CancelAll;
						default:
							break;
						case SameNameMediaChoice.Overwrite:
							// The dictionary ignores case, so two conflicts whose source paths
							// differ only in case keep the later overwrite.
							overwrites[conflict.SourcePath] = new MediaOverwrite(conflict.AssetId, _found.WorkspaceId, conflict.AssetChecksum);
							answered.Add(conflict.AssetId);
							break;
					}
				}
				return overwrites.Count == 0 ? Resolution.KeepAll : new Resolution(false, overwrites);
			}
		}

		private sealed class Resolution : ISameNameMediaResolution {
			public static readonly Resolution KeepAll = new Resolution(false, null);
			public static readonly Resolution CancelAll = new Resolution(true, null);
			private readonly bool _cancelled;
			private readonly IReadOnlyDictionary<string, MediaOverwrite> _overwrites;

			public Resolution(bool cancelled, IReadOnlyDictionary<string, MediaOverwrite> overwrites) { _cancelled = cancelled; _overwrites = overwrites; }

			public bool Cancelled => _cancelled;

			public void ApplyTo(FileImportRequest request) {
				// Whatever the answer, this import has now been asked.
				request.AsksAboutSameNameMedia = false;
				// A request with no entry gets null, which clears any overwrite set earlier. The
				// lookup by FullName ignores case.
				request.SameNameOverwrite = _overwrites != null && _overwrites.TryGetValue(request.FullName, out var overwrite) ? overwrite : null;
			}
		}
	}
}
