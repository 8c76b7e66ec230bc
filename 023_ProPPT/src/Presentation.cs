/*
 * Opens a presentation in a new PowerPoint application and reads its visible slides and master
 * size up front. Disposing quits that application.
 */
using System.Linq;
using Pro.Common.Components;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using Pro.Common.Mathematics;

namespace Pro.PPT;

public class Presentation : DisposableBase
{
   private Application? _application;

   public IEnumerable<Slide> Slides { get; }
   public Vector2<double> Size { get; }

   internal Presentation(string path)
   {
      _application = new ApplicationClass();
      // The file is opened not read-only, as a titled file, and with no window.
      var presentation = _application.Presentations.Open(path, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);

      // Slides hidden in the slide show are skipped, and the result is materialized here.
      Slides = presentation.Slides.OfType<Microsoft.Office.Interop.PowerPoint.Slide>().Where(s => s.SlideShowTransition.Hidden == MsoTriState.msoFalse).Select(s => new Slide(s)).ToArray();
      Size = new Vector2<double>(presentation.SlideMaster.Width, presentation.SlideMaster.Height);
   }

   protected override void OnDispose(bool disposeObjects)
   {
      // The null check and reset make a second dispose do nothing.
      _application?.Quit();
      _application = null;
   }
}
