/*
 * Carries a theme container, its destination container, and the transfer to apply.
 */
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public sealed record ThemeTransferRequest(ThemeContainer Item, ThemeContainer Destination, ThemeTransfer Transfer);
