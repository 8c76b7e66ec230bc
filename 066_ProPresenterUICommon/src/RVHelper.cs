using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Helpers of the views: walking the visual tree, letting queued work run, capturing a visual
    /// as an image and listing the files of a folder that match a set of patterns.
    /// </summary>
    public static class RVHelper
    {
        /// <summary>The nearest visual ancestor that is a <typeparamref name="T"/>; null if none.</summary>
        public static T FindVisualParent<T>(this DependencyObject child) where T : class
        {
            for (DependencyObject current = GetParent(child); current != null; current = GetParent(current))
            {
                T found = current as T;
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The nearest visual ancestor of the given type (or derived from it); null if none.</summary>
        public static DependencyObject FindVisualParent(object child, Type type)
        {
            for (DependencyObject current = GetParent(child as DependencyObject); current != null; current = GetParent(current))
            {
                if (type.IsInstanceOfType(current))
                    return current;
            }
            return null;
        }

        /// <summary>The first visual descendant of the given type, searched depth first; null if none.</summary>
        public static T FindVisualChild<T>(this DependencyObject parent, Type type) where T : class
        {
            if (parent == null)
                return null;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (type.IsInstanceOfType(child))
                    return child as T;
                T found = FindVisualChild<T>(child, type);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Every visual descendant that is a <typeparamref name="T"/>, depth first.</summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
                yield break;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T;
                if (found != null)
                    yield return found;
                foreach (T descendant in FindVisualChildren<T>(child))
                    yield return descendant;
            }
        }

        /// <summary>Runs the dispatcher's queued work down to the given priority before returning.</summary>
        public static void DoEvents(Dispatcher dispatcher, DispatcherPriority priority = DispatcherPriority.Background)
        {
            var frame = new DispatcherFrame();
            dispatcher.BeginInvoke(priority, new DispatcherOperationCallback(state =>
            {
                ((DispatcherFrame)state).Continue = false;
                return null;
            }), frame);
            Dispatcher.PushFrame(frame);
        }

        public static BitmapSource CaptureScreen(Visual target)
        {
            return CaptureScreen(target, 96.0, 96.0);
        }

        /// <summary>Renders a visual at the given resolution.</summary>
        public static BitmapSource CaptureScreen(Visual target, double dpiX, double dpiY)
        {
            if (target == null)
                return null;
            Rect bounds = VisualTreeHelper.GetDescendantBounds(target);
            if (bounds.IsEmpty)
                return null;
            var bitmap = new RenderTargetBitmap((int)Math.Ceiling(bounds.Width * dpiX / 96.0), (int)Math.Ceiling(bounds.Height * dpiY / 96.0),
                                                dpiX, dpiY, PixelFormats.Pbgra32);
            var drawing = new DrawingVisual();
            using (DrawingContext context = drawing.RenderOpen())
            {
                context.DrawRectangle(new VisualBrush(target), null, new Rect(new Point(), bounds.Size));
            }
            bitmap.Render(drawing);
            return bitmap;
        }

        /// <summary>
        /// The files directly in a folder that match any of the semicolon-separated patterns
        /// (such as "*.mp3;*.wav"), each listed once.
        /// </summary>
        public static List<string> GetMatchedFiles(string path, string patterns)
        {
            return patterns.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                           .Select(pattern => pattern.Trim())
                           .Where(pattern => pattern.Length > 0)
                           .SelectMany(pattern => Directory.GetFiles(path, pattern))
                           .Distinct(StringComparer.OrdinalIgnoreCase)
                           .ToList();
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element == null)
                return null;
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
                return VisualTreeHelper.GetParent(element);
            return LogicalTreeHelper.GetParent(element);
        }
    }
}
