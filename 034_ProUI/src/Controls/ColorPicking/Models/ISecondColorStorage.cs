/*
 * Exposes a readable and writable ColorState under the name SecondColorState.
 */
namespace Pro.UI.Controls.ColorPicking.Models;

public interface ISecondColorStorage
{
    ColorState SecondColorState { get; set; }
}
