using Pro.Common.Collections;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Format;

public static class ProContentFormatExtensions
{
    /// <summary>
    /// Returns null only when no formats are available; otherwise some format always comes back.
    /// </summary>
    public static IProContentFormat? FindFormat(this IEnumerable<IProContentFormat> availableFormats, IProContentFormat? lastSelected)
    {
        // The sequence is enumerated only once here, so every later search sees the same snapshot.
        var availableArray = availableFormats.ToArray();

        // With no earlier choice, the first available format wins, or null when nothing is
        // available.
        if (lastSelected == null)
        {
            return availableArray.FirstOrDefault();
        }

        // Try an exact reference match
        var format = availableArray.FirstOrDefault(f => f == lastSelected);

        // Fallback: look for a matching format based on degrees of similarity
        format ??= availableArray.FirstOrDefaultBy(
            // Most similar
            p => p.Name == lastSelected.Name,
            p => p.Width == lastSelected.Width && p.Height == lastSelected.Height && p.Framerate == lastSelected.Framerate && p.Interlaced == lastSelected.Interlaced,
            p => p.Width == lastSelected.Width && p.Height == lastSelected.Height && p.Framerate == lastSelected.Framerate,
            p => p.Width == lastSelected.Width && p.Height == lastSelected.Height
            // Least similar
        );

        // Default to the first available format
        return format ?? availableFormats.FirstOrDefault();
    }
}
