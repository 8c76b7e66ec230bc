// Stand-in for the PowerPoint interop types (Microsoft.Office.Interop.PowerPoint): the members Pro.PPT calls.
// There is no PowerPoint here, so creating the application fails as COM does when the class is not registered.
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint;

public interface Application
{
  Presentations Presentations { get; }
  void Quit();
}

public class ApplicationClass : Application
{
  private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

  public ApplicationClass() => throw new COMException("Class not registered", REGDB_E_CLASSNOTREG);

  public Presentations Presentations => throw new COMException("Class not registered", REGDB_E_CLASSNOTREG);

  public void Quit() { }
}

public interface Presentations
{
  Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue);
}

public interface Presentation
{
  Slides Slides { get; }
  Master SlideMaster { get; }
}

public interface Master
{
  float Width { get; }
  float Height { get; }
}

public interface Slides : IEnumerable { }

public interface Slide
{
  SlideShowTransition SlideShowTransition { get; }
  MsoTriState HasNotesPage { get; }
  SlideRange NotesPage { get; }
  void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0);
}

public interface SlideShowTransition
{
  MsoTriState Hidden { get; }
}

public interface SlideRange
{
  Shapes Shapes { get; }
}

public interface Shapes : IEnumerable { }

public interface Shape
{
  MsoShapeType Type { get; }
  PlaceholderFormat PlaceholderFormat { get; }
  TextFrame TextFrame { get; }
}

public interface PlaceholderFormat
{
  PpPlaceholderType Type { get; }
}

public enum PpPlaceholderType
{
  ppPlaceholderBody = 2
}

public interface TextFrame
{
  TextRange TextRange { get; }
}

public interface TextRange
{
  string Text { get; }
}

/// <summary>Raised by the application after a presentation is saved.</summary>
public delegate void EApplication_PresentationSaveEventHandler(Presentation Pres);
