/*
 * Disposable view model for a content collection. It holds a display name, a description, a
 * layout, a change-notifying asset list, a download command, a more menu with a flag for showing
 * it, and a thumbnail aspect ratio.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Collection;

using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.ProContent.Asset;

public interface IProContentCollectionVM : IDisposable
{
    string DisplayName { get; }

    string Description { get; }

    LayoutType LayoutType { get; }

    INotifyEnumerableChanged<IProContentAssetVM> Assets { get; }

    IRelayCommand DownloadCommand { get; }

    ICollection<IProContentCollectionMoreMenuItemVM> MoreMenu { get; }
    
    bool ShowMoreMenu { get; }

    double ThumbnailAspectRatio { get; }
}
