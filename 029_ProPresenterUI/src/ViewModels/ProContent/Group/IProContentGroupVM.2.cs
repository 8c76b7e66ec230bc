/*
 * ProContent group that is a media library navigation item, raises change notifications and is
 * disposable, holding collections, a thumbnail aspect ratio and an index.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Group;

using System;
using System.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Collection;

public interface IProContentGroupVM : INavigationItem, INotifyPropertyChanged, IDisposable
{
    INotifyEnumerableChanged<IProContentCollectionVM> Collection { get; }

    double ThumbnailAspectRatio { get; }

    int Index { get; }
}
