/*
 * Builds theme asset folder paths, and walks the theme container tree along a slash-separated path
 * to find or rename a folder container.
 */
using System;
using System.IO;
using System.Linq;

namespace ProPresenter.DO.Themes;

public static class ThemeExtensions {
    public const string Assets = "Assets";

    public static string GetAssetPath(this Theme theme) {
        return GetAssetPath(theme.Path);
    }
    /// <summary>
    /// A relative theme path "Sunday" gives the themes folder, then Sunday, then Assets.
    /// Path.Combine discards the themes root if themePath is rooted.
    /// </summary>
    public static string GetAssetPath(string themePath) {
        return Path.Combine(CommonPaths.Themes, themePath, Assets);
    }

    /// <summary>
    /// Returns null for an empty name or a path that is not found, and otherwise returns the
    /// renamed container.
    /// </summary>
    public static ThemeContainer? RenameContainer(this ThemeContainer root, string path, string name) {
        ThemeContainer? container = null;
        if (string.IsNullOrEmpty(name) || !root.TryFindContainer(path, out container)) {
            return null;
        }
        if (container != null) {
            container.Name = name;
        }
        return container;
    }

    /// <summary>
    /// Returns true only when every path segment matches a child by name, leaving container at the
    /// last match. On any miss it returns false with container null.
    /// </summary>
    public static bool TryFindContainer(this ThemeContainer root, string path, out ThemeContainer? container) {
        container = null;

        if (string.IsNullOrEmpty(path) || root == null) {
            return false;
        }

        var splitFolders = path.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        // Only the first level is limited to entries without a Theme, and deeper levels search all
        // children. For "A/B", A is sought among the root's folders, then B among A's children.
        var children = root.Children.Where(t => t.Theme == null);
        var retVal = false;
        for (int i = 0; i < splitFolders.Length; i++) {
            var folder = splitFolders.ElementAt(i);

            container = children.FirstOrDefault(t => t.Name == folder);
            retVal = true;
            if (container == null) {
                retVal = false;
                break;
            }

            if (i + 1 < splitFolders.Length) {
                children = container.Children;
            }
        }

        return retVal;
    }
}
