using Pro.DO.Storage;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Import;

/// <summary>
/// Represents an item that was import in ProPresenter.
/// This type is used to send information across different libraries, such as notifying UI about imports.
/// </summary>
public abstract record ImportedItem;

/// <summary>
/// Represents an imported media item.
/// </summary>
/// <param name="File">The relative path to the imported media file.</param>
/// <param name="Created">The file media object created during import.</param>
public sealed record ImportedMedia(RelativePath File, FileMediaBase Created) : ImportedItem;

/// <summary>
/// Represents an imported presentation.
/// </summary>
/// <param name="Name">The name of the imported presentation.</param>
public sealed record ImportedPresentation(string Name) : ImportedItem;
