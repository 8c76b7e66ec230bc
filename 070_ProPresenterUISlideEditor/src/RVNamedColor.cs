using System.Windows.Media;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// A palette colour with its display name, offered when labelling slides.
    /// </summary>
    public class RVNamedColor
    {
        public string Name { get; set; }

        public Color Color { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
