/*
 * Immutable view model for one titled group of stickers: every value is passed to the constructor
 * and never changes afterwards, so no change notifications are raised. The optional toggle command
 * decides which navigation control the view shows.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.ViewModels.Stickers;

/// <inheritdoc cref="IStickerSectionVM"/>
public class StickerSectionVM : ObservableObject, IStickerSectionVM
{
    /// <inheritdoc/>
    public string DisplayName { get; }

    /// <inheritdoc/>
    public IReadOnlyList<IStickerVM> Stickers { get; }
    
    /// <inheritdoc/>
    public string StickerCountDescription { get; }
	
    /// <inheritdoc/>
    public bool IsShowingAll { get; }
	
    /// <inheritdoc/>
    public IRelayCommand? ToggleShowAllCommand { get; }

    /// <inheritdoc/>
    public bool ShowSeeAllLink => ToggleShowAllCommand is not null && !IsShowingAll;
    
    /// <inheritdoc/>
    public bool ShowBackButton => ToggleShowAllCommand is not null && IsShowingAll;
    
    /// <inheritdoc/>
    public StickerSectionVM(
        string displayName,
        IReadOnlyList<IStickerVM> stickers,
        string stickerCountDescription,
        bool isShowingAll,
        IRelayCommand? toggleShowAllCommand = null)
    {
        // Without a toggle command, neither ShowSeeAllLink nor ShowBackButton is true. With one,
        // exactly one of them is true: IsShowingAll false gives the see-all link, and true gives
        // the back button.
        DisplayName = displayName;
        Stickers = stickers;
        StickerCountDescription = stickerCountDescription;
        IsShowingAll = isShowingAll;
        ToggleShowAllCommand = toggleShowAllCommand;
    }
}
