namespace ProPresenter.DO.ProContent.Model.Format;

/// <summary>
/// Represents a ProContent asset format.
/// </summary>
public interface IProContentFormat
{
    /// <summary>
    /// Identifies this format.
    /// </summary>
    string Id { get; }

    /// <summary>
    /// Display name of this format.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// "mp4"
    /// </summary>
    string FileType { get; }

    /// <summary>
    /// Relative path of the asset, placed in and appended to ProContent's URL when getting download link.
    /// </summary>
    string? RelativePath { get; }

    /// <summary>
    /// The width of this item.
    /// </summary>
    int Width { get; }

    /// <summary>
    /// The height of this item.
    /// </summary>
    int Height { get; }

    /// <summary>
    /// The frames per second (Hz) of an animated item.
    /// </summary>
    double? Framerate { get; }

    /// <summary>
    /// Whether an animated file is interlaced.
    /// </summary>
    bool? Interlaced { get; }
}
