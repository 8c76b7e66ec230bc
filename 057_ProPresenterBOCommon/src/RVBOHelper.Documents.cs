/*
 * Static helpers for paths and folders, aspect-fit sizes, UI-thread dispatch, flow-document text
 * and formatting, image loading and render engine inputs. FormatText and
 * UpdateFontWithDocumentInitialFont both take their formatting from the first run found by
 * GetRunsAndParagraphs. That method walks top-level paragraphs and their nested spans in document
 * order. The two input-device properties expand each engine input into its modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using ProPresenter.Model.SSAPI;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// File names, folders, sizes, flow documents and input devices, as the rendering engine uses
    /// them.
    /// </summary>
    public static partial class RVBOHelper
    {
        public static string GetNameFromPath(string path)
        {
            // Drops both the folder and the extension, so "C:\a\Song.pro" gives "Song".
            return Path.GetFileNameWithoutExtension(path);
        }

        public static string GetFileNameWithExtensionFromPath(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// The file name without extension, with underscores shown as spaces (a title).
        /// </summary>
        public static string GetDressedNameFromPath(string path)
        {
            // "Amazing_Grace.pro" gives "Amazing Grace". Leading and trailing underscores become
            // spaces and are trimmed, so "_x_" gives "x".
            return GetNameFromPath(path).Replace('_', ' ').Trim();
        }

        public static bool IsReadOnlyFile(string path)
        {
            // A missing file gives false instead of throwing.
            return File.Exists(path) && (File.GetAttributes(path) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }

        public static void DeleteDirectory(string path)
        {
            // Deletes the folder and everything under it, and does nothing if it does not exist.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// Recursive. Files already at the target are overwritten, and empty subfolders are
        /// recreated because the target folder is created first.
        /// </summary>
        public static void CopyDirectory(string sourcePath, string targetPath)
        {
            Directory.CreateDirectory(targetPath);
            foreach (string file in Directory.GetFiles(sourcePath))
            {
                File.Copy(file, Path.Combine(targetPath, Path.GetFileName(file)), true);
            }
            foreach (string directory in Directory.GetDirectories(sourcePath))
            {
                CopyDirectory(directory, Path.Combine(targetPath, Path.GetFileName(directory)));
            }
        }

        /// <summary>
        /// The largest size of the source's aspect ratio that fits in the target.
        /// </summary>
        public static System.Drawing.Size GetAspectRatioSize(System.Windows.Size source, System.Windows.Size target)
        {
            // Converts WPF double sizes to float and delegates to the overload below.
            return GetAspectRatioSize(new SizeF((float)source.Width, (float)source.Height), new SizeF((float)target.Width, (float)target.Height));
        }

        public static System.Drawing.Size GetAspectRatioSize(SizeF source, SizeF target)
        {
            // A zero or negative source size returns Size.Empty instead of dividing by zero.
            if (source.Width <= 0 || source.Height <= 0)
            {
                return System.Drawing.Size.Empty;
            }
            // The smaller of the two ratios keeps both sides inside the target. For example,
            // 400×300 into 800×800 gives min(2, 2.67) = 2, so 800×600. The int casts truncate
            // fractions.
            float scale = Math.Min(target.Width / source.Width, target.Height / source.Height);
            return new System.Drawing.Size((int)(source.Width * scale), (int)(source.Height * scale));
        }

        /// <summary>
        /// Runs the action at once on the UI thread (or without an application); from another
        /// thread, or with queueOnUIThread, queues it there and returns.
        /// </summary>
        public static void DispatchIfRequiredAsync(Action action, bool queueOnUIThread = false)
        {
            var application = System.Windows.Application.Current;
            // With no current Application, the action runs inline on the calling thread. With
            // BeginInvoke, the method returns before the action runs, so callers cannot rely on
            // its effects right afterwards.
            if (application == null || (!queueOnUIThread && application.Dispatcher.CheckAccess()))
                action();
            else
                application.Dispatcher.BeginInvoke(action);
        }

        public static string GetPlainText(FlowDocument document)
        {
            // Covers the whole document, with paragraph breaks as line breaks.
            return new TextRange(document.ContentStart, document.ContentEnd).Text;
        }

        public static string GetRTF(FlowDocument document, RVFont font)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new TextRange(document.ContentStart, document.ContentEnd).Save(stream, DataFormats.Rtf);
                // The RTF bytes are decoded with Encoding.Default, the platform's default
                // encoding.
                return Encoding.Default.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Every paragraph followed by its runs, in document order.
        /// </summary>
        public static IEnumerable<TextElement> GetRunsAndParagraphs(FlowDocument document)
        {
            // Only top-level paragraphs are visited. Lists, tables and sections are skipped along
            // with the paragraphs inside them.
            foreach (Paragraph paragraph in document.Blocks.OfType<Paragraph>())
            {
                yield return paragraph;
                foreach (Run run in GetRuns(paragraph.Inlines))
                {
                    yield return run;
                }
            }
        }

        private static IEnumerable<Run> GetRuns(InlineCollection inlines)
        {
            foreach (Inline inline in inlines)
            {
                // Runs inside nested spans, such as Bold or Italic, are returned depth-first in
                // order. Other inlines, such as line breaks, are skipped.
                if (inline is Run)
                    yield return (Run)inline;
                else if (inline is Span)
                    foreach (Run run in GetRuns(((Span)inline).Inlines))
                        yield return run;
            }
        }

        public static void CopyFormatting(Run source, Run target)
        {
            // Only these properties and the typography variant are copied. Other typography
            // settings keep their defaults.
            target.FontFamily = source.FontFamily;
            target.FontSize = source.FontSize;
            target.FontWeight = source.FontWeight;
            target.FontStyle = source.FontStyle;
            target.FontStretch = source.FontStretch;
            target.Foreground = source.Foreground;
            target.TextDecorations = source.TextDecorations;
            target.BaselineAlignment = source.BaselineAlignment;
            target.Typography.Variants = source.Typography.Variants;
        }

        /// <summary>
        /// Puts the text (one paragraph a line) into the document in the format of its first run.
        /// </summary>
        public static FlowDocument FormatText(string text, FlowDocument document)
        {
            // The format and alignment are read before Blocks.Clear, which removes the runs they
            // come from.
            Run format = GetRunsAndParagraphs(document).OfType<Run>().FirstOrDefault();
            // Uses the first block's alignment, or the document's own alignment when the document
            // is empty.
            TextAlignment alignment = document.Blocks.FirstBlock != null ? document.Blocks.FirstBlock.TextAlignment : document.TextAlignment;
            document.Blocks.Clear();
            // Null text gives one empty paragraph. "a\r\nb" gives two paragraphs, and "a\n" gives
            // "a" plus an empty paragraph. A lone "\r" stays inside its line.
            foreach (string line in (text ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                Run run = new Run(line);
                // When the document had no run, the new runs keep default formatting.
                if (format != null)
                {
                    CopyFormatting(format, run);
                }
                Paragraph paragraph = new Paragraph(run);
                paragraph.TextAlignment = alignment;
                document.Blocks.Add(paragraph);
            }
            return document;
        }

        /// <summary>
        /// Sets the font from the first run of the document.
        /// </summary>
        public static void UpdateFontWithDocumentInitialFont(RVFont font, FlowDocument document)
        {
            Run first = GetRunsAndParagraphs(document).OfType<Run>().FirstOrDefault();
            // A document with no run leaves the font unchanged.
            if (first == null)
            {
                return;
            }
            font.Family = first.FontFamily;
            font.Size = first.FontSize;
            font.FontWeight = first.FontWeight;
            font.FontStyle = first.FontStyle;
            font.FontStretch = first.FontStretch;
            font.Variants = first.Typography.Variants;
            // Only a solid brush has a single color. Any other foreground leaves ForeColor as it
            // was.
            var brush = first.Foreground as System.Windows.Media.SolidColorBrush;
            if (brush != null)
            {
                font.ForeColor = brush.Color;
            }
        }

        /// <summary>
        /// The picture read into memory at once, so the file is not held open.
        /// </summary>
        public static BitmapSource UriToCachedImage(string path)
        {
            Uri uri = new Uri(path, UriKind.RelativeOrAbsolute);
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            // OnLoad reads the whole file during EndInit, so the file is not kept open, and a
            // missing or bad file throws there. Freezing makes the image usable from any thread.
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.UriSource = uri;
            image.EndInit();
            image.Freeze();
            return image;
        }

        public static bool IsValidImageSource(BitmapSource source)
        {
            // Null images and images with zero width or height are invalid.
            return source != null && source.PixelWidth > 0 && source.PixelHeight > 0;
        }

        /// <summary>
        /// Each mode of each video input of the render engine.
        /// </summary>
        public static IEnumerable<RVSSIODeviceData> SSVideoInputDevices
        {
            // The inputs are fetched when the property is read, and each input's modes are
            // expanded as the result is enumerated. The temporary device object is built with 0 as
            // its second argument only to list its modes.
            get { return SSHelper.GetVideoInputs().SelectMany(device => new RVSSIODeviceData(device, 0).EnumeratedDeviceModes); }
        }

        public static IEnumerable<RVSSIODeviceData> SSAudioInputDevices
        {
            // Audio inputs are fetched and expanded into their modes the same way as the video
            // inputs above.
            get { return SSHelper.GetAudioInputs().SelectMany(device => new RVSSIODeviceData(device, 0).EnumeratedDeviceModes); }
        }
    }
}
