/*
 * Turns a PowerPoint file into per-slide image paths and speaker notes through COM, writing the
 * slide files into a PowerPoint folder under the app's temp path that the static constructor
 * creates once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pro.Common.Mathematics;
using Pro.PPT;

#nullable enable

namespace ProPresenter.DO.PowerPoint
{
    public static class PowerPointHelper
    {
        private static readonly string TempPPTDirectory;

        static PowerPointHelper()
        {
            TempPPTDirectory = Path.Combine(CommonPaths.Temp, "PowerPoint");
            Directory.CreateDirectory(TempPPTDirectory);
        }
        public static bool IsPowerPointInstalled() => PowerPointComHelper.IsCOMAccessible();

        public static IEnumerable<PowerPointSlideImportData> GetImportData(IntPtr? mainWindowHandle,
            string sourcePath, Vector2<double> size)
        {
            // This is an iterator, so this check and the COM export run only when the sequence is
            // enumerated; without COM access the sequence is empty.
            if (PowerPointComHelper.IsCOMAccessible())
            {
                foreach (var (slideFilePath, notes) in PowerPointComHelper.GetSlideData(sourcePath, TempPPTDirectory, size))
                {
                    yield return new PowerPointSlideImportData(slideFilePath, notes);
                }
            }
        }
    }

    public class PowerPointSlideImportData
    {
        public PowerPointSlideImportData(string imagePath, string notes = "")
        {
            ImagePath = imagePath;
            Notes = notes;
        }

        public string ImagePath { get; }
        public string Notes { get; }
    }
}
