/*
 * Builds the A-Play catalog from Core's content provider service, which is resolved once and
 * reused. It first fetches the whole folder tree, then reads the top-level items and then each
 * folder's items depth-first, one request after another. Streamed partials are gathered in
 * CatalogContents, and a fresh snapshot is reported after the tree arrives and again after each
 * accepted partial. Any result from Core other than Ok is logged and raised as
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ContentProvider;
using Pro.CoreApplication.ContentProvider;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;

namespace ProPresenter.DO.APlay;

public class CoreAPlayServiceCatalog : IAPlayServiceCatalog
{
	private const int PageSize = 100;

	private readonly Func<Task<ICoreContentProviderService?>> _resolveService;
	private readonly ILogger _logger;
	private readonly Lock _gate = new();

	private Task<ICoreContentProviderService?>? _service;

	public CoreAPlayServiceCatalog(ICoreApplication coreApplication, ILogger logger)
	{
		_logger = logger;

		_resolveService = () => ResolveAsync(coreApplication, logger);
	}

	public async Task<APlayCatalog> GetCatalogAsync(IProgress<APlayCatalog>? progress = null, CancellationToken cancellationToken = default)
	{
		var service = await Service().ConfigureAwait(false);
		if (service is null) {
			throw new InvalidOperationException("Core has no A-Play content provider service.");
		}
		// The token is first checked here because resolving the service does not take it.
		cancellationToken.ThrowIfCancellationRequested();

		var folders = await FolderTreeOf(service, cancellationToken).ConfigureAwait(false);
		var contents = new CatalogContents(folders);
		// This first report carries the folder structure with no services yet.
		progress?.Report(contents.Snapshot());

		// The top level has no folder of its own, so its items are listed by omitting the folder id.
		await ReadServicesAsync(service, folderId: null, contents, progress, cancellationToken).ConfigureAwait(false);
		// Folders are read in sequence, so partials for one folder finish before the next folder
		// starts.
		foreach (var folder in folders) {
			await ReadFolderAsync(service, folder, contents, progress, cancellationToken).ConfigureAwait(false);
		}
		return contents.Snapshot();
	}

	private Task<ICoreContentProviderService?> Service()
	{
		lock (_gate) {
			// A faulted resolution is dropped so that the next call tries again; otherwise
			// concurrent callers share the single pending or completed task, and the lock keeps
			// two resolutions from starting.
			return _service is { IsFaulted: false } service ? service : _service = _resolveService();
		}
	}

	private async Task<IReadOnlyList<Folder>> FolderTreeOf(ICoreContentProviderService service, CancellationToken cancellationToken)
	{
		var request = new GetFolderTree {
			Recursive = true,
			FetchThumbnails = false,
		};
		var response = await service.GetFolderTreeAsync(request, cancellationToken).ConfigureAwait(false);
		if (response.ResultCase != GetFolderTree.Types.Result.ResultOneofCase.Ok) {
			throw Failed("the folder tree", response.Error?.Description);
		}
		return response.Ok.Items.ToArray();
	}

	private async Task ReadFolderAsync(ICoreContentProviderService service, Folder folder, CatalogContents contents, IProgress<APlayCatalog>? progress, CancellationToken cancellationToken)
	{
		// A folder that is not flagged as holding presentations, or that has an empty id, is
		// skipped, but its subfolders are still walked.
		if (folder.ContainsPresentations && folder.Id is { Length: > 0 } folderId) {
			await ReadServicesAsync(service, folderId, contents, progress, cancellationToken).ConfigureAwait(false);
		}
		foreach (var subfolder in folder.Folders) {
			await ReadFolderAsync(service, subfolder, contents, progress, cancellationToken).ConfigureAwait(false);
		}
	}

	/// <summary>
	/// Reads one folder's services with Core's <c>GetItemList</c>. Partials that do not hold
	/// presentations are dropped by <see cref="Receive"/>.
	/// </summary>
	private async Task ReadServicesAsync(ICoreContentProviderService service, string? folderId, CatalogContents contents, IProgress<APlayCatalog>? progress, CancellationToken cancellationToken)
	{
		var request = new GetItemList {
			IncludePresentations = true,
			FetchThumbnails = false,
			// Each streamed partial is passed on through `progress`.
			Streamed = true,
			Limit = PageSize,
		};
		// A null or empty id leaves FolderId unset, so Core lists the top level.
		if (folderId is { Length: > 0 }) {
			request.FolderId = folderId;
		}
		// The reporter calls Receive directly for each partial, without the context posting that
		// Progress<T> does.
		var reporter = new Reporter<GetItemList.Types.Result.Types.Partial>(partial => Receive(partial, folderId, contents, progress));
		var response = await service.GetItemListAsync(request, reporter, cancellationToken).ConfigureAwait(false);
		if (response.ResultCase != GetItemList.Types.Result.ResultOneofCase.Ok) {
			throw Failed(folderId is null ? "the top-level items" : "the items in folder " + folderId, response.Error?.Description);
		}
	}

	private static void Receive(GetItemList.Types.Result.Types.Partial partial, string? folderId, CatalogContents contents, IProgress<APlayCatalog>? progress)
	{
		if (partial.ItemType != ItemType.Presentation) {
			return;
		}
		// A restart partial clears the items already gathered for this folder before adding the
		// new ones.
		contents.Add(folderId, partial.Restart, partial.Items.Select(ServiceOf));
		progress?.Report(contents.Snapshot());
	}

	private static APlayService ServiceOf(Item item)
	{
		var name = item.Name;
		var serviceId = item.Id;
		var description = item.Description;
		var updatedAt = item.UpdatedAt;
		return new APlayService(
			name,
			serviceId,
			description,
			DateTimeOffset.TryParse(updatedAt, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var updated) ? updated : null);
	}

	/// <summary>
	/// Resolves Core's A-Play content provider service and logs the error when it cannot be resolved.
	/// </summary>
	public static async Task<ICoreContentProviderService?> ResolveAsync(ICoreApplication coreApplication, ILogger logger)
	{
		// The error is only logged; a missing instance comes back as null, which GetCatalogAsync
		// turns into an exception.
		var service = await coreApplication.GetContentProviderServiceAsync(APlayProviderSelection.ProviderType).ConfigureAwait(false);
		if (service.Error is { } error) {
			logger.Error(error);
		}
		return service.Instance;
	}

	private Exception Failed(string what, string? description)
	{
		// The exception is returned rather than thrown, so callers write throw Failed(...) and the
		// compiler sees that the path ends.
		_logger.Error("[{0}] Core refused {1}: {2}", [nameof(CoreAPlayServiceCatalog), what, description ?? "no description"]);
		return new InvalidOperationException("Core could not read " + what + ".");
	}

	private sealed class Reporter<T>(Action<T> report) : IProgress<T>
	{
		public void Report(T value) => report(value);
	}

	private sealed class CatalogContents(IReadOnlyList<Folder> folders)
	{
		private readonly Lock _gate = new();
		/// <summary>
		/// Services are keyed by folder id, and top-level services sit under the empty string.
		/// </summary>
		private readonly Dictionary<string, List<APlayService>> _services = [];

		public void Add(string? folderId, bool restart, IEnumerable<APlayService> services)
		{
			// The lock keeps Add and Snapshot apart, since partials and snapshots can run on
			// different threads.
			lock (_gate) {
				var key = folderId ?? string.Empty;
				if (!_services.TryGetValue(key, out var list)) {
					list = [];
					_services[key] = list;
				}
				if (restart) {
					list.Clear();
				}
				list.AddRange(services);
			}
		}

		public APlayCatalog Snapshot()
		{
			lock (_gate) {
				// Every list is copied, so a reported catalog does not change as later partials
				// arrive.
				return new APlayCatalog(string.Empty, [.. folders.Select(GroupOf)], ServicesIn(string.Empty));
			}
		}

		private APlayServiceGroup GroupOf(Folder folder) => new(
			folder.Name,
			folder.Id is { Length: > 0 } id ? ServicesIn(id) : [],
			Folders: [.. folder.Folders.Select(GroupOf)],
			Id: folder.Id);

		private IReadOnlyList<APlayService> ServicesIn(string folderId) =>
			_services.TryGetValue(folderId, out var list) ? [.. list] : [];
	}
}
