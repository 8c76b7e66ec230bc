using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// A menu item that can be added to the ContextMenu of a Header
/// </summary>
public record HeaderContextMenuItem
{
    /// <summary>
    /// Every other member keeps its default: no command, not checkable, unchecked, and a null
    /// SubMenuItems, which means the item has no submenu rather than an empty one.
    /// </summary>
    public HeaderContextMenuItem()
    {
        // Object initializers run after this constructor, so an item starts enabled unless the
        // caller sets IsEnabled to false.
        IsEnabled = true;
        // Set here because the default FontWeight struct is not guaranteed to equal Normal; items
        // that should stand out override it through init.
        FontWeight = FontWeights.Normal;
    }
    /// <summary>
    /// The <see cref="object"/> to display in the <see cref="MenuItem.Header"/>
    /// </summary>
    public object? Header { get; init; }

    /// <summary>
    /// Whether the <see cref="MenuItem"/> is enabled or not
    /// </summary>
    public bool IsEnabled { get; init; }

    /// <summary>
    /// The <see cref="System.Windows.FontWeight"/> to apply to the <see cref="MenuItem"/>
    /// </summary>
    public FontWeight FontWeight { get; init; }

    /// <summary>
    /// The <see cref="ICommand"/> to execute when the <see cref="MenuItem"/> is clicked
    /// </summary>
    public ICommand? Command { get; init; }

    /// <summary>
    /// The <see cref="object"/> parameter to pass to the <see cref="Command"/> when the <see cref="MenuItem"/> is clicked
    /// </summary>
    public object? CommandParameter { get; init; }

    /// <summary>
    /// Whether the <see cref="MenuItem"/> can be checked or not
    /// </summary>
    public bool IsCheckable { get; init; }

    /// <summary>
    /// Whether the <see cref="MenuItem"/> is checked or not
    /// </summary>
    public bool IsChecked { get; init; }

    /// <summary>
    /// The <see cref="HeaderContextMenuItemType"/> that identifies what this record represents
    /// </summary>
    public HeaderContextMenuItemType ItemType { get; init; }

    /// <summary>
    /// The <see cref="List{HeaderContextMenuItem}"/> of sub menu items that should be applied to the <see cref="MenuItem"/>
    /// </summary>
    public List<HeaderContextMenuItem>? SubMenuItems { get; init; }
}
