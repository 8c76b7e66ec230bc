/*
 * Tests PPUtility.StripPresentation, which rewrites a .pptx file in place. It returns the number
 * of slides kept and gives the deck's width-to-height ratio through an out parameter. Each test
 * builds a fresh deck with the Open XML SDK and runs the strip with a different mix of the three
 * options. It then reopens the file read-only to inspect what remains, and deletes it.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Presentation;
using Pro.PPTViewer;

namespace Pro.PPTViewer.Tests;

public class PPUtilityTests
{
  // A deck of three slides (the second hidden), each with an animation block and a timing element.
  private static string MakeDeck()
  {
    // A unique name per call keeps tests that run in parallel from sharing a file.
    string path = Path.Combine(Path.GetTempPath(), $"pputil-{Guid.NewGuid():N}.pptx");
    using var doc = PresentationDocument.Create(path, PresentationDocumentType.Presentation);
    var pres = doc.AddPresentationPart();
    var master = pres.AddNewPart<SlideMasterPart>();
    // The master and layout also carry an AlternateContent, so the tests can see whether stripping
    // reaches beyond the slides.
    master.SlideMaster = new SlideMaster(new CommonSlideData(new ShapeTree()), new AlternateContent());
    var layout = master.AddNewPart<SlideLayoutPart>();
    layout.SlideLayout = new SlideLayout(new CommonSlideData(new ShapeTree()), new AlternateContent());
    var ids = new SlideIdList();
    for (uint i = 0; i < 3; i++)
    {
      var part = pres.AddNewPart<SlidePart>();
      part.Slide = new Slide(new CommonSlideData(new ShapeTree()), new AlternateContent(), new Timing());
      // Only the second slide, at index 1, is hidden.
      if (i == 1)
        part.Slide.Show = false;
      // Every slide links to the one shared layout.
      part.AddPart(layout);
      // Slide ids start at 256, the lowest value the presentation schema allows.
      ids.Append(new SlideId { Id = 256 + i, RelationshipId = pres.GetIdOfPart(part) });
    }
    // Sizes are in EMU. 12192000 by 6858000 is a 16:9 slide, so the ratio is about 1.7778.
    pres.Presentation = new Presentation(ids, new SlideSize { Cx = 12192000, Cy = 6858000 });
    return path;
  }

  [Fact]
  public void StripPresentation_RemovesHiddenSlidesAnimationsAndTransitions()
  {
    string path = MakeDeck();
    int kept = PPUtility.StripPresentation(path, removeAnimations: true, removeTransitions: true, removeHidden: true, out double ratio);

    // Two of the three slides remain because the hidden one was dropped. The ratio is width over
    // height, taken from SlideSize.
    Assert.Equal(2, kept);
    Assert.Equal(12192000 / 6858000.0, ratio, 6);
    using var doc = PresentationDocument.Open(path, false);
    var pres = doc.PresentationPart!;
    Assert.Equal(2, pres.Presentation.SlideIdList!.Count());
    Assert.Equal(2, pres.SlideParts.Count());
    Assert.All(pres.SlideParts, s => Assert.Empty(s.Slide.Elements<AlternateContent>()));
    Assert.All(pres.SlideParts, s => Assert.Empty(s.Slide.Elements<Timing>()));
    // Removing animations also clears the master's AlternateContent.
    Assert.Empty(pres.SlideMasterParts.Single().SlideMaster.Elements<AlternateContent>());
    File.Delete(path);
  }

  [Fact]
  public void StripPresentation_KeepsHiddenSlidesAndAnimationsWhenNotAsked()
  {
    string path = MakeDeck();
    int kept = PPUtility.StripPresentation(path, removeAnimations: false, removeTransitions: false, removeHidden: false, out _);

    Assert.Equal(3, kept);
    using var doc = PresentationDocument.Open(path, false);
    // With every option off, each slide keeps its single AlternateContent.
    Assert.All(doc.PresentationPart!.SlideParts, s => Assert.Single(s.Slide.Elements<AlternateContent>()));
    File.Delete(path);
  }

  [Fact]
  public void StripPresentation_RemovesTransitionsAndKeepsAnimationsWhenOnlyTransitionsAreAsked()
  {
    string path = MakeDeck();
    // The using scope ends after the loop, which saves and closes the file before
    // StripPresentation opens it.
    using (var deck = PresentationDocument.Open(path, true))
      foreach (var slide in deck.PresentationPart!.SlideParts)
        slide.Slide.InsertBefore(new Transition(), slide.Slide.GetFirstChild<Timing>());
    PPUtility.StripPresentation(path, removeAnimations: false, removeTransitions: true, removeHidden: false, out _);

    using var doc = PresentationDocument.Open(path, false);
    Assert.All(doc.PresentationPart!.SlideParts, s => Assert.Empty(s.Slide.Elements<Transition>()));
    // Timing stays because animation removal was not asked for.
    Assert.All(doc.PresentationPart!.SlideParts, s => Assert.Single(s.Slide.Elements<Timing>()));
    File.Delete(path);
  }
}
