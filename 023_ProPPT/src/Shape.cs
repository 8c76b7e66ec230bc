/*
 * Wraps an interop shape to tell whether it is a body placeholder and to read its text.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;

namespace Pro.PPT;

public class Shape
{
   private readonly Microsoft.Office.Interop.PowerPoint.Shape _shape;

   /// <summary>
   /// Type is tested first, so PlaceholderFormat is only read on placeholders.
   /// </summary>
   public bool IsPlaceHolder => _shape.Type == MsoShapeType.msoPlaceholder && _shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderBody;
   public string? Text => _shape.TextFrame.TextRange.Text;

   internal Shape(Microsoft.Office.Interop.PowerPoint.Shape s)
   {
      _shape = s;
   }
}
