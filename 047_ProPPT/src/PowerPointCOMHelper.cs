/*
 * Exports each slide of a presentation as a JPEG scaled to fit a given size and pairs the image
 * path with the slide's notes text, after an optional check for a registered PowerPoint COM class.
 */
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using System.Collections.Generic;

namespace Pro.PPT
{
    public static class PowerPointCOMHelper
    {
        public static bool IsCOMAccessible() => System.Type.GetTypeFromProgID("Powerpoint.Application") != null;

        /// <summary>
        /// The iterator is lazy, so the presentation opens on first enumeration and is disposed
        /// only when enumeration ends or the enumerator is disposed.
        /// </summary>
        public static IEnumerable<(string imagePath, string note)> GetSlideData(string sourcePath, string targetDirectory, Vector2<double> imageSize)
        {
            using (var presentation = new Presentation(sourcePath))
            {
                foreach(var slide in presentation.Slides)
                {
                    // A slide without notes yields an empty string.
                    yield return (slide.Export(targetDirectory, presentation.Size.ScaleToFitSize(imageSize).Cast<int>(), "jpg"), slide.Notes?.AllText ?? string.Empty);
                }
            }
        }
    }
}
