using ProPresenter.DO.Media;
using Pro.DO.Storage;

namespace ProPresenter.DO.Import;
/// <summary>
/// Represents an item created by an import.
/// </summary>
public abstract record ImportedItem
{
}

/// <summary>
/// Represents an item created by an import.
/// </summary>
/// <param name="Name">The name of the created presentation.</param>
public sealed record ImportedPresentation(string Name) : ImportedItem;

/// <summary>
/// Represents an item created by an import.
/// </summary>
/// <param name="File">The file relative to the document url.</param>
/// <param name="Created">The media object created for the file.</param>
public sealed record ImportedMedia(RelativePath File, FileMediaBase Created) : ImportedItem;
