/*
 * Opens the ProContent download dialog and turns the user's choice into download info. Each public
 * overload for an asset, a pack or a collection builds the matching view model and passes it to
 * one generic routine. That routine shows the modal window and, on confirmation, reads the
 * selected format and playlist back from the view model. Only packs add a filter of asset types. A
 * separate overload reports a failed or redirected download request to the user.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.Localization.Services;
using Pro.UI.Controls.Images;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.UI.ProContent.DownloadDialog;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public class ProContentDownloadDialogService : IProContentDownloadDialogService
{
	private readonly IProPresenterResourceService _resources;
	private readonly IApp _app;
	private readonly ILocalization _localization;
	private readonly IUriCacheService<ImageSource>? _thumbnailCacheService;
	private readonly IUriCacheService<AnimatedImage>? _previewCacheService;

	public ProContentDownloadDialogService(IProPresenterResourceService resources, IApp app, ILocalization localization, IUriCacheService<ImageSource>? thumbnailCacheService, IUriCacheService<AnimatedImage>? previewCacheService)
	{
		_resources = resources;
		_app = app;
		_localization = localization;
		_thumbnailCacheService = thumbnailCacheService;
		_previewCacheService = previewCacheService;
	}
	
	public IProContentDownloadInfo? Show(IProContentDownloadableAsset asset, VisualPlaylist? defautSelected = null)
	{
		return Show(new ProContentDownloadFileDialogVM(_resources, _app, _thumbnailCacheService, _previewCacheService, asset), defautSelected);
	}

	public IProContentDownloadInfo? Show(IProContentPackAsset asset, VisualPlaylist? defautSelected = null)
	{
		return Show(new ProContentDownloadPackDialogVM(_resources, _app, _localization, _thumbnailCacheService, _previewCacheService, asset), defautSelected, CreateFilteredDownloadInfo);
	}

	public IProContentDownloadInfo? Show(IProContentDownloadableCollection collection, VisualPlaylist? defautSelected = null)
	{
		return Show(new ProContentDownloadCollectionDialogVM(_resources, _app, collection), defautSelected);
	}

	/// <summary>
	/// Returns null when the dialog is cancelled or closed, and also when the context is null.
	/// Callers pass createDownloadInfo only when the info needs more than a format and a playlist.
	/// </summary>
	private IProContentDownloadInfo? Show<TContext>(TContext context, VisualPlaylist? defautSelected = null, Func<TContext, IProContentDownloadInfo>? createDownloadInfo = null)
		where TContext : IProContentDownloadDialogVM
	{
		if (context is null)
		{
			return null;
		}

		// A caller's default replaces the playlist the view model restored from preferences. The
		// view model's change handler then also stores it as the remembered download playlist.
		if (defautSelected is not null)
		{
			context.SelectedPlaylist = defautSelected;
		}

		var vm = new ProPresenter.UI.ProContent.DownloadDialog.DownloadDialog(context);
		var result = vm.ShowDialog();

		if (result == true)
		{
			// Without a factory, the info uses the default constructor, which requests every asset
			// type. The format is taken as non-null because a confirmed dialog is expected to have
			// CanStartDownload satisfied.
			return createDownloadInfo?.Invoke(context) ?? new ProContentDownloadInfo(context.SelectedFormat!, GetSelectedPlaylist(context));
		}

		return null;
	}
	
	/// <summary>
	/// Result types other than the two handled here show nothing.
	/// </summary>
	public void Show(IRequestResult result)
	{
		switch (result)
		{
			case ErrorResult:
			{
				var vm = new DownloadErrorDialog();
				vm.ShowDialog();
				break;
			}
			case RedirectResult redirect:
			{
				// The flag tells the dialog whether a redirect address exists. Only a true dialog
				// result opens that address in an external process.
				var vm = new DownloadRedirectDialog(redirect.RedirectUrl != null);

				var dialogResult = vm.ShowDialog();

				if (dialogResult == true)
				{
					ProcessHelper.StartProcess(redirect.RedirectUrl.ToString());
				}

				break;
			}
		}
	}

	/// <summary>
	/// When no existing playlist is selected, a new VisualPlaylist is built with the name the user
	/// typed.
	/// </summary>
	private static IPlaylist<MediaCue> GetSelectedPlaylist(IProContentDownloadDialogVM context)
	{
		return context.SelectedPlaylist ?? new VisualPlaylist(null, context.NewPlaylistName, null);
	}

	/// <summary>
	/// Packs carry the asset-type filter from the pack view model, which reads it from app
	/// preferences.
	/// </summary>
	private IProContentDownloadInfo CreateFilteredDownloadInfo(ProContentDownloadPackDialogVM context)
	{
		return new ProContentDownloadInfo(context.SelectedFormat!, GetSelectedPlaylist(context), context.AssetTypesToDownload);
	}
}
