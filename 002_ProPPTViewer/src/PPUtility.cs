/*
 * Opens a presentation file for in-place editing, optionally deletes hidden slides and strips
 * animation and transition markup, then saves it back. StripPresentation first reads the slide
 * size to report the aspect ratio, then gets the slides through GetOrderedSlideParts. That method
 * walks the slide id list in presentation order and, when hidden slides are excluded, removes each
 * hidden slide from both the list and the package as it goes. The stripping steps then work only
 * on the slides that were kept, and their count is returned.
 */
using System.Collections.Generic;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;

using Pro.Common.Collections;

namespace Pro.PPTViewer
{
  public static class PPUtility
  {
    public static int StripPresentation(
      string presentationPath,
      bool removeAnimations,
      bool removeTransitions,
      bool removeHidden,
      out double slideAspectRatio
    )
    {
      slideAspectRatio = 1.0;

      string prsPath = presentationPath;
      bool allowEdit = true;
      OpenSettings openSettings = new OpenSettings()
      {
        AutoSave = true
      };

      using (var doc = PresentationDocument.Open(prsPath, allowEdit, openSettings))
      {
        // First throws if the presentation has no slide size element.
        var presentationSlideSize = doc.PresentationPart.Presentation.Descendants<DocumentFormat.OpenXml.Presentation.SlideSize>().First();
        // Casting the sizes to double before dividing avoids integer division; for example,
        // 12192000 by 6858000 gives about 1.778.
        slideAspectRatio = (int)presentationSlideSize.Cx / (double)(int)presentationSlideSize.Cy;

        // GetOrderedSlideParts is lazy, so ToArray is what runs the hidden-slide deletions now and
        // keeps them from repeating if the slides were enumerated a second time.
        var slideParts = GetOrderedSlideParts(doc, !removeHidden).ToArray();

        if (removeAnimations)
        {
          foreach (var masterPart in doc.PresentationPart.SlideMasterParts)
          {
            // Removing the alternate-content blocks on masters, layouts and slides, and the
            // slides' timing (their animations), is how animations are taken out here.
            masterPart.SlideMaster.RemoveAllChildren<AlternateContent>();

            foreach (var slidePart in masterPart.SlideLayoutParts)
            {
              slidePart.SlideLayout.RemoveAllChildren<AlternateContent>();
            }
          }
          slideParts.ForEach( s => s.Slide.RemoveAllChildren<AlternateContent>());
          slideParts.ForEach( s => s.Slide.RemoveAllChildren<DocumentFormat.OpenXml.Presentation.Timing>());
        }

        if (removeTransitions)
          slideParts.ForEach( s => s.Slide.RemoveAllChildren<DocumentFormat.OpenXml.Presentation.Transition>());

        doc.Save();
        doc.Dispose();

        // The count covers only the slides that were kept, so hidden slides are excluded from it
        // when removeHidden is true.
        return slideParts.Length;
      }
    }

    private static IEnumerable<SlidePart> GetOrderedSlideParts( PresentationDocument presentationDoc, bool includeHidden )
    {
      var presentationPart = presentationDoc.PresentationPart;
      var presentation = presentationPart.Presentation;
      var idList = presentation.SlideIdList;

      // Iterating over a copy of the ids lets RemoveChild change the live list without breaking
      // the loop.
      foreach( var slideId in idList.OfType<DocumentFormat.OpenXml.Presentation.SlideId>().ToArray() )
      {
        OpenXmlPart slidePart = presentationPart?.GetPartById(slideId.RelationshipId);
        // A relationship that does not resolve to a slide part is skipped and neither returned nor
        // deleted.
        if (slidePart != null && slidePart is SlidePart @sPart)
        {
          if (includeHidden || Private_IsSlidePartVisible(@sPart))
            yield return @sPart;
          else
          {
            idList.RemoveChild(slideId);
            presentationPart.DeletePart(@sPart);
          }
        }
      }
    }

    private static bool Private_IsSlidePartVisible( SlidePart slidePart )
    {
      // A slide with no Show attribute counts as visible, and one with a Show value is visible
      // only when that value is true.
      return slidePart.Slide != null && ((slidePart.Slide.Show == null) || ((slidePart.Slide.Show.HasValue) && (slidePart.Slide.Show.Value)));
    }
  }
}
