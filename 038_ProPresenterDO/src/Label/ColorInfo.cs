/*
 * Immutable pairing of a WPF color with its display name, both fixed at construction.
 */
using System.Windows.Media;

namespace ProPresenter.DO.Label
{
  public class ColorInfo
  {
    public Color Color { get; }
    public string ColorName { get; }

    public ColorInfo(Color color, string colorName)
    {
      Color = color;
      ColorName = colorName;
    }
  }
}
