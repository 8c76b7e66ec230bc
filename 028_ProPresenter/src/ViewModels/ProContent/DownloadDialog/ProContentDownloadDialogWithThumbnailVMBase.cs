/*
 * Adds a lazily loaded thumbnail and animated preview to the shared download dialog state. The
 * URLs and cache services are fixed at construction. The generated LoadThumbnailCommand and
 * LoadPreviewCommand fetch each image through its cache service only when the view runs the
 * command. Both commands are disabled unless the URL is absolute. Once an image is set, later runs
 * do nothing, so each image is fetched at most once after a non-null result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Images;
using ProPresenter.DO;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public partial class ProContentDownloadDialogWithThumbnailVMBase : ProContentDownloadDialogVMBase, IProContentDownloadDialogWithThumbnailVM
{
	private readonly IUriCacheService<ImageSource>? _thumbnailCacheService;
	private readonly Uri? _thumbnailImageUrl;
	private readonly IUriCacheService<AnimatedImage>? _previewCacheService;
	private readonly Uri? _previewUrl;

	[ObservableProperty]
	private ImageSource? _thumbnail;

	[ObservableProperty]
	private AnimatedImage? _preview;

	protected ProContentDownloadDialogWithThumbnailVMBase(IProPresenterResourceService resources, IApp app, IUriCacheService<ImageSource>? thumbnailCacheService, IUriCacheService<AnimatedImage>? previewCacheService, Uri? thumbnailImageSource = null, Uri? previewUrl = null, ICollection<IProContentFormat>? availableFormats = null)
		: base(resources, app, availableFormats)
	{
		_thumbnailCacheService = thumbnailCacheService;
		_thumbnailImageUrl = thumbnailImageSource;
		_previewCacheService = previewCacheService;
		_previewUrl = previewUrl;
	}
	
	/// <summary>
	/// 9.0 forces floating-point division: 16 / 9.0 is about 1.778, whereas the integer division 16
	/// / 9 would give 1.
	/// </summary>
	public double ThumbnailAspectRatio => 16 / 9.0;

	[RelayCommand(CanExecute = nameof(CanLoadThumbnail))]
	private async Task LoadThumbnail()
	{
		// The load is skipped when a thumbnail is already set or no cache service was supplied. A
		// null result leaves Thumbnail null, so a later run tries again.
		if (Thumbnail is not null || _thumbnailCacheService is not { } service)
		{
			return;
		}

		Thumbnail = await service.GetAsync(_thumbnailImageUrl);
	}

	/// <summary>
	/// A null or relative URL gives false, which disables the command.
	/// </summary>
	private bool CanLoadThumbnail => _thumbnailImageUrl?.IsAbsoluteUri ?? false;

	[RelayCommand(CanExecute = nameof(CanLoadPreview))]
	private async Task LoadPreview()
	{
		// Follows the same rules as the thumbnail: it skips when a preview is already set or no
		// service exists, and retries after a null result.
		if (Preview is not null || _previewCacheService is not { } service)
		{
			return;
		}

		Preview = await service.GetAsync(_previewUrl);
	}

	private bool CanLoadPreview => _previewUrl?.IsAbsoluteUri ?? false;
}
