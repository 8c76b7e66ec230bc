using System.IO;

namespace ProPresenter.DO.Themes;

public static class ThemeExtensions
{
    /// <summary>
    /// Name of the assets folder inside each theme's folder.
    /// </summary>
    public const string Assets = "Assets";

    public static string GetAssetPath(this Theme theme) => GetAssetPath(theme.Path);
    /// <summary>
    /// Resolves under CommonPaths.Themes; for a theme path "Blue" the result is that root, then
    /// "Blue", then "Assets".
    /// </summary>
    public static string GetAssetPath(string themePath) => Path.Combine(CommonPaths.Themes, themePath, Assets);
    /// <summary>
    /// Same layout under a caller-given themes root instead of CommonPaths.Themes.
    /// </summary>
    public static string GetAssetPath(string themesPath, string themePath) => Path.Combine(themesPath, themePath, Assets);
    
    /// <summary>
    /// Renames the Theme Container at the given path to a new name.
    /// </summary>
    /// <param name="root">The root to rename from</param>
    /// <param name="path">The path of the container to rename</param>
    /// <param name="name">The new name of the container</param>
    /// <returns>The renamed container, or null if the name is empty or no container exists at the path.</returns>
    public static ThemeContainer? RenameContainer(this ThemeContainer root, string path, string name)
    {
        ThemeContainer? container = null;
        
        // An empty name is rejected before any lookup.
        if (string.IsNullOrEmpty(name) || !root.TryFindContainer(path, out container))
            return null;
        
        if (container != null)
            container.Name = name;

        return container;
    }
    
    public static bool TryFindContainer(this ThemeContainer root, string path, out ThemeContainer? container)
    {
        // An empty path yields no container, so the root itself is never returned.
        container = string.IsNullOrEmpty(path) ? null : root.Descendant(ThemeContainer.SplitPath(path));
        return container is not null;
    }
}
