/*
 * Exposes a read-only banner list, with change notification for binding.
 */
using System.Collections.Generic;

namespace ProPresenter.UI.ViewModels.Registration.Banners
{
	public interface IBannersVM : System.ComponentModel.INotifyPropertyChanged
	{
		IReadOnlyList<IBannerVM> Banners { get; }
	}
}
