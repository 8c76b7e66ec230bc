/*
 * Holds a dialog's optional icon image and two display flags, with shared presets.
 */
using System.Windows.Media;

namespace Pro.UI.DialogService;

public record DialogIcon(ImageSource? Icon, bool HideIcon = false, bool StacksContent = false)
{
    public static DialogIcon Default { get; } = new DialogIcon(null);
    public static DialogIcon WithHiddenIcon { get; } = new DialogIcon(null, HideIcon: true);

    /// <summary>
    /// Lets a bare ImageSource stand in for a DialogIcon, with both flags false.
    /// </summary>
    public static implicit operator DialogIcon(ImageSource image) => new DialogIcon(image);
}
