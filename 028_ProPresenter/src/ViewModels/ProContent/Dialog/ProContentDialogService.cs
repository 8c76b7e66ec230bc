/*
 * Opens a modal download dialog for a single asset, an asset pack or a collection, and turns the
 * user's choice into download info. Each public Show builds the matching dialog view model and
 * hands it to the generic Show. That method preselects an optional playlist, shows DownloadDialog,
 * and returns null unless the dialog ends with true and a format chosen. The pack path goes
 * through ShowDisposing, so its view model is disposed once the dialog is done. It also passes a
 * factory that adds the asset types to download. When no playlist was picked, a new VisualPlaylist
 * is built from the name entered in the dialog.
 */
using Pro.Common.Animation;
using Pro.Common.FeatureFlag;
using Pro.Common.Nullability;
using Pro.Localization.Services;
using Pro.UI.Themes;
using ProPresenter.DO;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ProContent.Dialog.Download;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using ProPresenter.ViewModels.ProContent.Dialog.Download;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.ViewModels.ProContent.Dialog
{
	public class ProContentDialogService : IProContentDialogService
	{
		private readonly IProPresenterResourceService _resources;
		private readonly IApp _app;
		private readonly IOutputRepository _outputRepository;
		private readonly ILocalization _localization;
		private readonly ProPresenter.DO.Cache.IUriCacheService<NullableBitmapSource> _thumbnailCacheService;
		private readonly ProPresenter.DO.Cache.IUriCacheService<IReadOnlyList<IAnimationFrame>> _previewCacheService;
		private readonly IMediaImportService _mediaImportService;
		private readonly IMediaFactory _mediaFactory;
		private readonly IFlagService _flagService;

		/// <summary>
		/// A static readonly initializer, so the icon is fetched once for the type and shared by
		/// every instance.
		/// </summary>
		public static readonly ImageSource ProContentLogo = Icons.GetIcon(Icons.ProContent);

		public ProContentDialogService(IProPresenterResourceService resources, IApp app, ILocalization localization, ProPresenter.DO.Cache.IUriCacheService<NullableBitmapSource> thumbnailCacheService, ProPresenter.DO.Cache.IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService, IMediaImportService mediaImportService, IMediaFactory mediaFactory, IOutputRepository outputRepository, IFlagService flagService)
		{
			_resources = resources;
			_app = app;
			_localization = localization;
			_thumbnailCacheService = thumbnailCacheService;
			_previewCacheService = previewCacheService;
			_mediaImportService = mediaImportService;
			_mediaFactory = mediaFactory;
			_outputRepository = outputRepository;
			_flagService = flagService;
		}

		public IProContentDownloadInfo Show(IProContentDownloadableAsset asset, VisualPlaylist defautSelected = null)
		{
			return Show(new ProContentDownloadFileDialogVM(_resources, _app, _thumbnailCacheService, _previewCacheService, asset), defautSelected);
		}

		public IProContentDownloadInfo Show(IProContentPackAsset asset, VisualPlaylist defautSelected = null)
		{
			// Only the pack view model is disposed here, whether the dialog returns or throws. Its
			// download info also carries the asset-type filter chosen in the dialog.
			return ShowDisposing(new ProContentDownloadPackDialogVM(_resources, _app, _localization, _thumbnailCacheService, _previewCacheService, asset), defautSelected, CreateFilteredDownloadInfo);
		}

		public IProContentDownloadInfo Show(IProContentDownloadableCollection collection, VisualPlaylist defautSelected = null)
		{
			return Show(new ProContentDownloadCollectionDialogVM(_resources, _app, collection), defautSelected);
		}

		private IProContentDownloadInfo ShowDisposing<TContext>(TContext context, VisualPlaylist defautSelected = null, Func<TContext, IProContentDownloadInfo> createDownloadInfo = null) where TContext : IDisposable, IProContentDownloadDialogVM
		{
			// The using block disposes the context after Show has produced its result, or when
			// Show throws.
			using (new AutoDisposer(context))
			{
				return Show(context, defautSelected, createDownloadInfo);
			}
		}
		private IProContentDownloadInfo Show<TContext>(TContext context, VisualPlaylist defautSelected = null, Func<TContext, IProContentDownloadInfo> createDownloadInfo = null) where TContext : IProContentDownloadDialogVM
		{
			if (context is null)
			{
				return null;
			}
			// A null default leaves whatever playlist the view model already holds selected.
			if (defautSelected is not null)
			{
				context.SelectedPlaylist = defautSelected;
			}

			var dialog = new DownloadDialog(context);

			// ShowDialog returns a nullable bool, and a null result counts as false. Cancelling,
			// or confirming without a format, therefore both yield null.
			if (dialog.ShowDialog().GetValueOrDefault() && context.SelectedFormat is not null)
			{
				// A missing factory, or one that returns null, falls back to download info with no
				// asset-type filter.
				return createDownloadInfo?.Invoke(context) ?? new ProContentDownloadInfo(context.SelectedFormat, GetSelectedPlaylist(context));
			}

			return null;
		}

		private IPlaylist<MediaCue> GetSelectedPlaylist(IProContentDownloadDialogVM context)
		{
			// When the user chose no existing playlist, a new one is created here. It is named
			// from NewPlaylistName and given the output repository's available transitions.
			return context.SelectedPlaylist ?? new VisualPlaylist(_app, _mediaImportService, _mediaFactory, _outputRepository.AvailableTransitions, _flagService, null, context.NewPlaylistName);
		}

		private IProContentDownloadInfo CreateFilteredDownloadInfo(ProContentDownloadPackDialogVM context)
		{
			// Show only calls this after checking SelectedFormat, so this check restates that
			// precondition and throws if it is broken.
			_ = context.SelectedFormat.ThrowWhenNull();
			return new ProContentDownloadInfo(context.SelectedFormat, GetSelectedPlaylist(context), context.AssetTypesToDownload);
		}

		/// <summary>
		/// Wraps any IDisposable so ShowDisposing's using statement can dispose the view model
		/// through that interface.
		/// </summary>
		private sealed class AutoDisposer : IDisposable
		{
			private readonly IDisposable _toDispose;

			public AutoDisposer(IDisposable toDispose)
			{
				_toDispose = toDispose;
			}

			public void Dispose()
			{
				_toDispose.Dispose();
			}
		}
	}
}
