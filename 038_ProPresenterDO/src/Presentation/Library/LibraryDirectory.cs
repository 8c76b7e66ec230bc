namespace ProPresenter.DO.Presentation.Library;

/// <summary>
/// A library folder as an item of the PowerPoint import selector, which gives it its own data
/// template; no member of it is read there.
/// </summary>
public class LibraryDirectory
{
}
