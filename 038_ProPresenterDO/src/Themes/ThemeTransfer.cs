/*
 * Tells TransferAsync whether to move or copy; Move is zero, the default.
 */
namespace ProPresenter.DO.Themes;

public enum ThemeTransfer
{
	Move,
	Copy
}
