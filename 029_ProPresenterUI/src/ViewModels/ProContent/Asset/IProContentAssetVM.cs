/*
 * Declares what a view model for one content asset exposes: a name, its owning group, thumbnail
 * and preview values, a download command, its type and two flags, plus property change
 * notification.
 */
using ProPresenter.UI.ViewModels.ProContent.Group;
using Pro.Common.Animation;
using ProPresenter.DO.PanelSourcing;
using System.ComponentModel;
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.ProContent.Asset;

public interface IProContentAssetVM : INotifyPropertyChanged, IUniformViewSource
{
    string DisplayName { get; }
    IProContentGroupVM ContainingGroup { get; }
    Pro.Common.Cache.IAsyncValue<System.Windows.Media.Imaging.BitmapSource> Thumbnail { get; }
    /// <summary>
    /// Unlike the single-image thumbnail, the preview holds a read-only list of animation frames.
    /// </summary>
    Pro.Common.Cache.IAsyncValue<IReadOnlyList<IAnimationFrame>> Preview { get; }
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand DownloadCommand { get; }
    AssetType Type { get; }
    bool IsNavigable { get; }
    bool IsFree { get; }
}
