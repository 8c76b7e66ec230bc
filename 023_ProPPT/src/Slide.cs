/*
 * Wraps an interop slide, loads its notes when it has a notes page, and exports the slide to a
 * uniquely named image file.
 */
using Pro.Common.Mathematics;
using Pro.Common.Logging;
using Office = Microsoft.Office.Interop.PowerPoint;

namespace Pro.PPT;

public class Slide
{
   private const string DefaultImageExtension = "jpg";

   private readonly Office.Slide _slide;

   public Notes? Notes { get; }

   internal Slide(Office.Slide slide)
   {
      _slide = slide;
      // If reading the notes page throws, the error is logged and Notes stays null.
      try
      {
         if (_slide.HasNotesPage == Microsoft.Office.Core.MsoTriState.msoTrue)
            Notes = new Notes(_slide.NotesPage);
      }
      catch (Exception ex)
      {
         Log.Error(ex);
      }
   }

   public string Export(string targetDirectory, Vector2<int> scalar, string extension = DefaultImageExtension)
   {
      // A new GUID names each file, so repeated exports into one directory never overwrite each
      // other.
      var path = Path.Combine(targetDirectory, $"{Guid.NewGuid()}.{extension}");
      _slide.Export(path, extension, scalar.X, scalar.Y);
      return path;
   }
}
