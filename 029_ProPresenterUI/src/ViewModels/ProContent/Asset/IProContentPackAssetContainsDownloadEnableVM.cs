/*
 * Pack contents entry with a settable ShouldDownload flag; it is disposable, so its owner must
 * dispose it.
 */
using System;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.ProContent.Asset
{
	public interface IProContentPackAssetContainsDownloadEnableVM : IProContentPackAssetContainsVM, INotifyPropertyChanged, IDisposable
	{
		bool ShouldDownload { get; set; }
	}
}
