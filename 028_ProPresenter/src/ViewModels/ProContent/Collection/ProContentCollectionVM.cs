/*
 * Wraps a content collection for display. Its assets are mirrored as asset view models, and its
 * layout type is mapped to the UI enum. A more menu and a download command are built from the
 * provider and the downloader. The more menu's visibility follows its commands' CanExecute state
 * through change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.UI.Commands;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using ProPresenter.UI.ViewModels.ProContent.Group;

namespace ProPresenter.ViewModels.ProContent.Collection;

[Disposable]
public partial class ProContentCollectionVM : ObservableObject, IProContentCollectionVM, IDisposable
{
	private readonly IProContentCollection _proContentCollection;

	public INotifyEnumerableChanged<IProContentAssetVM> Assets { get; }

	public LayoutType LayoutType => Convert(_proContentCollection.LayoutType);

	public string DisplayName => _proContentCollection.DisplayName;

	public string Description => _proContentCollection.Description;

	public IRelayCommand DownloadCommand { get; }

	public double ThumbnailAspectRatio => 16.0 / 9.0;

	public ICollection<IProContentCollectionMoreMenuItemVM> MoreMenu { get; }

	/// <summary>
	/// True when at least one menu item's command can run right now, so an empty menu gives false.
	/// Each read calls CanExecute again with a null parameter.
	/// </summary>
	public bool ShowMoreMenu => MoreMenu.Any((IProContentCollectionMoreMenuItemVM menuItem) => menuItem.Command.CanExecute(null));

	public ProContentCollectionVM(IProContentCollection collection, IProContentGroupVM group, IProContentProvider provider, IProContentDownloader downloader, IProContentVMsFactory factory)
	{
		_proContentCollection = collection;
		// The cast throws if the collection does not also implement INotifyEnumerableChanged. The
		// factory turns each asset into a view model tied to the given group.
		Assets = new PairedCollection<IProContentAsset, IProContentAssetVM>((INotifyEnumerableChanged<IProContentAsset>)collection, (IProContentAsset a) => factory.CreateAsset(a, group), null);
		MoreMenu = new List<IProContentCollectionMoreMenuItemVM>
		{
			new ProContentCollectionMoreMenuItemVM(new ParameterAugmentingCommand<Uri>(provider.BrowseMoreCommand, _proContentCollection.ExternalUrl), "MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title")
		};
		// Without these subscriptions, bindings to ShowMoreMenu would keep their first value when
		// a command's availability changes.
		foreach (IProContentCollectionMoreMenuItemVM moreMenu in MoreMenu)
		{
			moreMenu.Command.CanExecuteChanged += OnShowMoreMenuValueUpdated;
		}
		// The cast throws if the downloader's command is not typed for IProContentCollection; the
		// wrapped command is paired with this collection as its value.
		DownloadCommand = new ParameterAugmentingCommand<IProContentCollection>((IRelayCommand<IProContentCollection>)downloader.DownloadCollectionCommand, _proContentCollection);
	}

	private void OnShowMoreMenuValueUpdated(object sender, EventArgs e)
	{
		OnPropertyChanged("ShowMoreMenu");
	}

	private static LayoutType Convert(ProContentCollectionLayoutType layoutType)
	{
		// CarouselSmall and CarouselLarge map by name; any other value falls back to Grid.
		return layoutType switch
		{
			ProContentCollectionLayoutType.CarouselSmall => LayoutType.CarouselSmall, 
			ProContentCollectionLayoutType.CarouselLarge => LayoutType.CarouselLarge, 
			_ => LayoutType.Grid, 
		};
	}
}
