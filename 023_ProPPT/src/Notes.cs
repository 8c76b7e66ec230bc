/*
 * Joins the text of a notes page's body placeholders into one string. The shapes are wrapped once,
 * when the object is built.
 */
using System.Linq;
using Pro.Common.Collections;
using Microsoft.Office.Interop.PowerPoint;

namespace Pro.PPT;

public class Notes
{
   private readonly IEnumerable<Shape> _shapes;

   public string AllText
   {
      // Pieces join with no separator. A null text adds nothing.
      get { return string.Join(string.Empty, _shapes.Where(s => s.IsPlaceHolder).Select(s => s.Text)); }
   }

   internal Notes(Microsoft.Office.Interop.PowerPoint.SlideRange notes)
   {
      _shapes = notes.Shapes.OfType<Microsoft.Office.Interop.PowerPoint.Shape>().Select(s => new Shape(s)).ToArray();
   }
}
