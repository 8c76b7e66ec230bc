/*
 * Exposes a readable and writable ColorState under the name HintColorState.
 */
namespace Pro.UI.Controls.ColorPicking.Models;

public interface IHintColorStateStorage
{
    ColorState HintColorState { get; set; }
}
