/*
 * Turns the download manager's item list into UI-bound state: per-item view models, an overall
 * percentage and an active flag. On each list change, the item view models are rebuilt and the
 * progress streams are re-combined from the new items. The popover is allowed only while items
 * exist and is closed when the list empties.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Collections;
using Pro.Common.Downloads;
using Pro.Common.Dispatcher;
using ProPresenter.UI.ViewModels.Downloads;
using Reactive.Bindings;
using ProPresenter.ViewModels.DispatchingExtensions;

namespace ProPresenter.ViewModels.Downloads;

[Disposable(nameof(Items), nameof(PercentComplete), nameof(IsActive))]
public partial class DownloadsVM : ObservableObject, IDownloadsVM
{
	/// <summary>
	/// Reported when nothing is downloading, so the indicator reads as complete.
	/// </summary>
	private const int PROGRESS_FOR_NO_ACTIVE_ITEM = 100;

	private readonly IDownloadManager _downloadManager;
	private readonly IDownloadsDialogService _dialogService;

	public ReadOnlyReactivePropertySlim<IReadOnlyCollection<IDownloadItemVM>> Items { get; }
	public ReadOnlyReactivePropertySlim<int> PercentComplete { get; }
	public ReadOnlyReactivePropertySlim<bool> IsActive { get; }

	[ObservableProperty]
	private bool _showsPopover;

	public DownloadsVM(IDownloadManager downloadManager, IDownloadVMsFactory factory, IDownloadsDialogService dialogService, IUiScheduler uiScheduler)
	{
		_downloadManager = downloadManager;
		_dialogService = dialogService;

		// Scan starts from an empty array, so the first list disposes nothing; after that, each
		// emission disposes the whole previous set before the new one is published.
		Items = _downloadManager
			.WhenDownloadItemsChanged
			.Select(items => items.Select(i => factory.Create(i)).ToArray())
			.Scan<IReadOnlyCollection<IDownloadItemVM>, IReadOnlyCollection<IDownloadItemVM>>(Array.Empty<IDownloadItemVM>(), (oldItems, newItems) =>
			{
				// Dispose the view models of the previous items, since they are replaced by the new ones.
				oldItems.ForEach(i => i.Dispose());
				return newItems;
			})
			.ToReadOnlyReactivePropertySlim(uiScheduler, Array.Empty<IDownloadItemVM>());

		// Switch drops the previous list's combined progress subscription once a new list arrives.
		PercentComplete = _downloadManager
			.WhenDownloadItemsChanged
			.Select(GetOverallProgressObservableFromItemList)
			.Switch()
			.ToReadOnlyReactivePropertySlim(uiScheduler);

		IsActive = _downloadManager
			.WhenDownloadItemsChanged
			.Select(GetIsActiveObservableFromItemList)
			.Switch()
			.ToReadOnlyReactivePropertySlim(uiScheduler);

		// The property raises its latest value on subscribe, so this also runs once immediately
		// for the current list.
		Items.Subscribe((items) =>
		{
			TogglePopoverCommand.NotifyCanExecuteChanged();

			if (items.Count == 0)
			{
				ShowsPopover = false;
			}
		});
	}

	[RelayCommand(FlowExceptionsToTaskScheduler = true)]
	private async Task Clear()
	{
		var showCleanupPlaceholderActions = false;
		// The cleanup dialog appears only when stopped items exist; otherwise false is passed on.
		if (_downloadManager.HasStoppedItems())
		{
			showCleanupPlaceholderActions = _dialogService.ShowCleanupPlaceholderActions();
		}

		// Active downloads are kept; items with any other status are removed.
		await _downloadManager.RemoveAllAsync(item => item.Status != DownloadStatus.Active, showCleanupPlaceholderActions);
	}

	[RelayCommand(CanExecute = nameof(CanShowPopover))]
	private void TogglePopover(bool? desiredState)
	{
		if (!CanShowPopover(desiredState))
		{
			return;
		}

		if (desiredState is { } value)
		{
			ShowsPopover = value;
		}
		else
		{
			ShowsPopover = !ShowsPopover;
		}
	}

	/// <summary>
	/// Ignores desiredState: showing or toggling is allowed whenever there is at least one item.
	/// </summary>
	private bool CanShowPopover(bool? desiredState)
	{
		return Items.Value.Count > 0;
	}

	private IObservable<bool> GetIsActiveObservableFromItemList(IReadOnlyList<IDownloadItem> items)
	{
		if (items.Count == 0)
		{
			return Observable.Return(false);
		}

		// CombineLatest emits only after every item's progress stream has produced a value.
		return items
			.Select(i => i.WhenDownloadProgressChanged)
			.CombineLatest(progresses => progresses.Any(p => p.Status == DownloadStatus.Active));
	}

	private IObservable<int> GetOverallProgressObservableFromItemList(IReadOnlyList<IDownloadItem> items)
	{
		if (items.Count == 0)
		{
			return Observable.Return(PROGRESS_FOR_NO_ACTIVE_ITEM);
		}

		return items
			.Select(i => i.WhenDownloadProgressChanged)
			.CombineLatest(CalculateOverallProgressPercentage);
	}

	private int CalculateOverallProgressPercentage(IList<DownloadProgress> items)
	{
		var downloadingItems = items.Where(i => i.Status == DownloadStatus.Active);
		if (!downloadingItems.Any())
		{
			return PROGRESS_FOR_NO_ACTIVE_ITEM;
		}
		
		// Only active items count. Example: 50 of 200 and 100 of 300 bytes received sums to 150 of
		// 500.
		var (totalBytes, receivedBytes) = downloadingItems.Aggregate((totalBytes: 0L, receivedBytes: 0L), (previous, item) => (previous.totalBytes + item.TotalBytes, previous.receivedBytes + item.ReceivedBytes));
		// Avoids dividing by zero when the active items report no positive total.
		if (totalBytes <= 0)
		{
			return 0;
		}
		
		// Integer division truncates: 150 * 100 / 500 gives 30, and 199 of 200 bytes gives 99
		// rather than 100.
		return (int)((100 * receivedBytes) / totalBytes);
	}
}
