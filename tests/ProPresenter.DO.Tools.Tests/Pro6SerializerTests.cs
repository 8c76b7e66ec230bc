/*
 * Saves a two-slide document to a .pro6 file in a temporary folder with RVPro6Serializer and loads
 * it back. Presentation is a minimal IXElementSerializable. WriteXElement and ReadXElement map its
 * title to an attribute and each slide to the label of a child element, so a round trip restores
 * both in order.
 */
using System.Xml.Linq;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.DO.Tools.Tests;

public class Pro6SerializerTests : IDisposable
{
    /// <summary>A presentation document of two slides, in the XML element form documents use.</summary>
    public class Presentation : IXElementSerializable
    {
        public string Title = "";
        public List<string> Slides = new();

        public XElement WriteXElement(RVSerializerMode mode) =>
            new("RVPresentationDocument", new XAttribute("CCLISongTitle", Title),
                Slides.Select(s => new XElement("RVDisplaySlide", new XAttribute("label", s))));

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            Title = (string)node.Attribute("CCLISongTitle");
            Slides = node.Elements("RVDisplaySlide").Select(e => (string)e.Attribute("label")).ToList();
        }
    }

    /// <summary>
    /// CreateTempSubdirectory makes a fresh folder for each test instance, and Dispose deletes it
    /// with its contents.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("pro6-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    [Fact]
    public void Writes_a_presentation_and_reads_it_back()
    {
        var path = Path.Combine(_folder, "Song.pro6");
        var serializer = new RVPro6Serializer<Presentation>();

        Assert.True(serializer.Save(new Presentation { Title = "Song", Slides = { "Verse 1", "Chorus" } }, path));
        var loaded = serializer.Load(path, nullIfFailure: true);

        Assert.Equal("Song", loaded.Title);
        Assert.Equal(new[] { "Verse 1", "Chorus" }, loaded.Slides);
        // Both flags are false, so neither Save nor Load leaves an operation marked as in progress
        // once it returns.
        Assert.False(serializer.IsSaving || serializer.IsLoading);
    }

    [Fact]
    public void An_unreadable_file_loads_as_null_when_asked()
    {
        var path = Path.Combine(_folder, "Broken.pro6");
        File.WriteAllText(path, "<RVPresentationDocument");
        var serializer = new RVPro6Serializer<Presentation>();

        Assert.Null(serializer.Load(path, nullIfFailure: true));
        // Without nullIfFailure, loading the same incomplete XML returns a non-null object.
        Assert.NotNull(serializer.Load(path));
    }
}
