/*
 * Exports each visible slide as a scaled image and pairs it with the slide's notes text. A slide
 * that fails to export is logged and dropped. Any failure while opening the file is logged and
 * returns an empty result.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.Common.Logging;
using Pro.Common.Mathematics;

namespace Pro.PPT;

public static class PowerPointComHelper
{
   public static bool IsCOMAccessible()
   {
      return Type.GetTypeFromProgID("Powerpoint.Application") is not null;
   }

   public static IEnumerable<SlideData> GetSlideData(string sourcePath, string targetDirectory, Vector2<double> imageSize)
   {
      try
      {
         using var presentation = new Presentation(sourcePath);
         // ToList runs every export while the presentation is still open, before disposal quits
         // the application.
         return presentation.Slides.Select(s =>
         {
            try
            {
               return new SlideData(
                  s.Export(targetDirectory, ScaleHelper.ScaleToFitSize(presentation.Size, imageSize).Cast<int>()),
                  s.Notes?.AllText ?? string.Empty);
            }
            catch (Exception ex)
            {
               Log.Error(ex);
               return null;
            }
         }).NonNull().ToList();
      }
      catch (Exception ex)
      {
         Log.Error(ex);
         return [];
      }
   }
}
