/*
 * Exposes a single readable and writable ColorState property.
 */
namespace Pro.UI.Controls.ColorPicking.Models;

public interface IColorStateStorage
{
    ColorState ColorState { get; set; }
}
