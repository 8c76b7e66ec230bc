using System.Windows.Controls;

namespace ProPresenter.UI.Transitions;

/// <summary>
/// The transition selectors' add-to-favourites button; for a Custom transition the selector opens
/// its ContextMenu instead.
/// </summary>
public class FavoriteButton : Button
{
}
