using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Logical presentation size for a theme, embedded as a sub-object on theme references.
/// </summary>
public sealed record AutomationThemeSize(double Width, double Height);

/// <summary>
/// Lightweight theme reference carrying the theme's ID alongside its name,
/// folder and kind, with optional counts and size.
/// </summary>
public sealed record AutomationThemeReference(
    string Id,
    string Name,
    string Folder,
    string Kind,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? ThemeCount = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? SlideCount = null,
    [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeSize? Size = null);

/// <summary>
/// Theme slide reference identifying a slide by ID, name and index.
/// </summary>
public sealed record AutomationThemeSlideReference(string Id, string Name, int Index);
