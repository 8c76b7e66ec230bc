// Stand-in for the PowerPoint interop types (Microsoft.Office.Interop.PowerPoint): the members Pro.PPT calls.
// There is no PowerPoint here, so creating the application fails as COM does when the class is not registered.
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint;

[ComImport, Guid("91493442-5A91-11CF-8700-00AA0060263B"), CoClass(typeof(ApplicationClass))]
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

  /// <summary>
  /// Does nothing, unlike PowerPoint, where Quit closes the application; construction always throws
  /// here anyway.
  /// </summary>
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
  PageSetup PageSetup { get; }
  SlideShowSettings SlideShowSettings { get; }
  void Close();
}

public interface SlideShowSettings
{
  SlideShowWindow Run();
}

public interface SlideShowWindow
{
  SlideShowView View { get; }
}

public interface SlideShowView
{
  void GotoSlide(int Index, MsoTriState ResetSlide = MsoTriState.msoTrue);
}

public interface PageSetup
{
  float SlideWidth { get; }
  float SlideHeight { get; }
}

public interface Master
{
  float Width { get; }
  float Height { get; }
}

public interface Slides : IEnumerable
{
  int Count { get; }
  Slide this[object Index] { get; }
}

public interface Slide
{
  SlideShowTransition SlideShowTransition { get; }
  MsoTriState HasNotesPage { get; }
  SlideRange NotesPage { get; }
  void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0);
  ShapeRange Background { get; }
  Shapes Shapes { get; }
  Master Master { get; }
  string Name { get; }
}

public interface ShapeRange
{
  FillFormat Fill { get; }
}

public interface FillFormat
{
  ColorFormat ForeColor { get; }
}

public interface ColorFormat
{
  int RGB { get; }
}

public interface SlideShowTransition
{
  MsoTriState Hidden { get; }
}

public interface SlideRange
{
  Shapes Shapes { get; }
}

/// <summary>
/// Declares only enumeration, while PowerPoint's Shapes also has Count, Item and methods that add
/// shapes.
/// </summary>
public interface Shapes : IEnumerable { }

/// <summary>
/// Every property is get-only here, whereas PowerPoint also lets Left, Top, Width, Height and Name
/// be set.
/// </summary>
public interface Shape
{
  MsoShapeType Type { get; }
  PlaceholderFormat PlaceholderFormat { get; }
  TextFrame TextFrame { get; }
  MsoTriState HasTextFrame { get; }
  float Left { get; }
  float Top { get; }
  float Width { get; }
  float Height { get; }
  string Name { get; }
  string AlternativeText { get; }
  void Export(string PathName, PpShapeFormat Filter, int ScaleWidth = 0, int ScaleHeight = 0, PpExportMode ExportMode = PpExportMode.ppRelativeToSlide);
}

public enum PpShapeFormat
{
  ppShapeFormatGIF = 0,
  ppShapeFormatJPG = 1,
  ppShapeFormatPNG = 2,
  ppShapeFormatBMP = 3,
  ppShapeFormatWMF = 4,
  ppShapeFormatEMF = 5
}

public enum PpExportMode
{
  ppRelativeToSlide = 1,
  ppClipRelativeToSlide = 2,
  ppScaleToFit = 3,
  ppScaleXY = 4
}

public interface PlaceholderFormat
{
  PpPlaceholderType Type { get; }
}

public enum PpPlaceholderType
{
  /// <summary>
  /// Only the body placeholder is declared; PowerPoint's enum has many more kinds, which arrive
  /// here unnamed.
  /// </summary>
  ppPlaceholderBody = 2
}

public interface TextFrame
{
  TextRange TextRange { get; }
  MsoTriState HasText { get; }
  MsoVerticalAnchor VerticalAnchor { get; }
}

public interface TextRange
{
  string Text { get; }
  object Parent { get; }
  Font Font { get; }
  ParagraphFormat ParagraphFormat { get; }
  TextRange Paragraphs(int Start = -1, int Length = -1);
  TextRange Runs(int Start = -1, int Length = -1);
}

public interface Font
{
  string Name { get; }
  float Size { get; }
  MsoTriState Bold { get; }
  MsoTriState Italic { get; }
  MsoTriState Underline { get; }
  ColorFormat Color { get; }
}

public interface ParagraphFormat
{
  PpParagraphAlignment Alignment { get; }
}

public enum PpParagraphAlignment
{
  ppAlignLeft = 1,
  ppAlignCenter = 2,
  ppAlignRight = 3,
  ppAlignJustify = 4
}

/// <summary>Raised by the application after a presentation is saved.</summary>
public delegate void EApplication_PresentationSaveEventHandler(Presentation Pres);
