using System.Linq;
using System.Windows.Media;
using System.Xml.Linq;

namespace Pro.UI.SVG;

/// <summary>
/// SVG text to a WPF image: each &lt;path&gt; element's outline (its "d" data) filled with its "fill"
/// colour (black when unset, nothing for "none"). Other SVG elements are not drawn.
/// </summary>
public static class SvgExtensions
{
    /// <summary>Null when the text is not SVG or holds no path that can be read.</summary>
    public static ImageSource? ToSvgImageSource(this string svg)
    {
        XDocument document;
        try
        {
            document = XDocument.Parse(svg);
        }
        catch (System.Xml.XmlException)
        {
            return null;
        }

        var group = new DrawingGroup();
        foreach (var path in document.Descendants().Where(e => e.Name.LocalName == "path"))
        {
            var data = (string?)path.Attribute("d");
            if (string.IsNullOrWhiteSpace(data))
                continue;

            Geometry geometry;
            try
            {
                geometry = Geometry.Parse(data);
            }
            catch (System.FormatException)
            {
                continue;
            }

            group.Children.Add(new GeometryDrawing(ToBrush((string?)path.Attribute("fill")), null, geometry));
        }

        if (group.Children.Count == 0)
            return null;

        var image = new DrawingImage(group);
        image.Freeze();
        return image;
    }

    /// <summary>An unset or unreadable colour (e.g. "currentColor") fills black.</summary>
    private static Brush? ToBrush(string? fill)
    {
        if (fill == "none")
            return null;
        try
        {
            return string.IsNullOrEmpty(fill) ? Brushes.Black : new BrushConverter().ConvertFromInvariantString(fill) as Brush ?? Brushes.Black;
        }
        catch (System.FormatException)
        {
            return Brushes.Black;
        }
    }
}
