/*
 * ProContent group that is a disposable media-library navigation item, holding its collections, a
 * thumbnail aspect ratio and an index.
 */
using System;
using System.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Collection;

namespace ProPresenter.UI.ViewModels.ProContent.Group;

public interface IProContentGroupVM : INavigationItem, INotifyPropertyChanged, IDisposable
{
	INotifyEnumerableChanged<IProContentCollectionVM> Collection { get; }
	double ThumbnailAspectRatio { get; }
	int Index { get; }
}
