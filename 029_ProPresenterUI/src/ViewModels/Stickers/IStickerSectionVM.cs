/*
 * Exposes one named group of stickers for binding, with a count description, a command that
 * toggles the read-only show-all state, and flags for showing a see-all link and a back button.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using ProPresenter.DO.Presentation;


namespace ProPresenter.UI.ViewModels.Stickers
{
	public interface IStickerSectionVM : INotifyPropertyChanged
	{
		public string DisplayName { get; }
		public IReadOnlyList<IStickerVM> Stickers { get; }
		public string StickerCountDescription { get; }

		// UI state
		public bool IsShowingAll { get; }
		public IRelayCommand ToggleShowAllCommand { get; }

		// visibility/automation
		public bool ShowSeeAllLink { get; }
		public bool ShowBackButton { get; }
	}
}
