/*
 * Turns a PowerPoint file into per-slide image paths and speaker notes through COM. Slide images
 * are written into a PowerPoint folder under the common temp path.
 */
using System.Collections.Generic;
using System.IO;
using Pro.Common.Mathematics;
using Pro.PPT;

namespace ProPresenter.DO.PowerPoint;

public static class PowerPointHelper
{
    private static readonly string TempPPTDirectory;

    /// <summary>
    /// Runs once before first use; CreateDirectory does nothing if the folder already exists.
    /// </summary>
    static PowerPointHelper()
    {
        TempPPTDirectory = Path.Combine(CommonPaths.Temp, "PowerPoint");
        Directory.CreateDirectory(TempPPTDirectory);
    }

    public static bool IsPowerPointInstalled() => PowerPointComHelper.IsCOMAccessible();

    public static IEnumerable<PowerPointSlideImportData> GetImportData(nint? mainWindowHandle,
        string sourcePath, Vector2<double> size)
    {
        // In this iterator body, the COM check and slide export run only when the result is
        // enumerated. If COM is inaccessible, the sequence is empty.
        if (!PowerPointComHelper.IsCOMAccessible()) yield break;
        foreach (var (slideImagePath, notes) in PowerPointComHelper.GetSlideData(sourcePath, TempPPTDirectory,
                     size))
        {
            yield return new PowerPointSlideImportData(slideImagePath, notes);
        }
    }
}
