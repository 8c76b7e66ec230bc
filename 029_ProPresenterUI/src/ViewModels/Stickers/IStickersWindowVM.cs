/*
 * Describes the sticker browser window's bindable state: a change-notifying list of sections,
 * filter text with a no-matches flag, loading and connection state, async commands to ensure
 * loading or to reload, and support link text for error display.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.ProContent;


namespace ProPresenter.UI.ViewModels.Stickers
{
	public interface IStickersWindowVM : INotifyPropertyChanged
	{
		// sections
		public Pro.Common.Collections.INotifyEnumerableChanged<IStickerSectionVM> Sections { get; }

		// filter
		public string FilterText { get; set; }
		public bool   HasNoMatches  { get; }

		// loading
		public bool IsLoading { get; }

		// connection state
		public ConnectionState ConnectionState { get; }

		// commands
		public IAsyncRelayCommand EnsureLoadedCommand { get; }
		public IAsyncRelayCommand ReloadCommand { get; }

		// error actions
		public string ContactSupportUrl { get; }
		public string ContactSupportLinkText { get; }
	}
}
