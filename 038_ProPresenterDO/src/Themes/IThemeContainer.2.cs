/*
 * Describes a node of the theme folder tree, whose children are ThemeContainer instances, plus
 * enums for template copy options and the contexts a theme picker serves.
 */
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Themes;

/// <summary> A folder in the theme tree, optionally holding a theme. </summary>
public interface IThemeContainer
{
    #region Properties

    IEnumerable<ThemeContainer> Children { get; }
    Guid ID { get; }
    string Name { get; set; }
    Theme Theme { get; set; }

    #endregion
}

/// <summary>
/// Values are powers of two, so options combine with bitwise OR: RetainTemplateIDs |
/// RetainTemplateText is 9, and None (0) means no option is set.
/// </summary>
[Flags]
public enum TemplateOptions
{
    None = 0,
    RetainTemplateIDs = 1,
    RefreshAllSlideIDs = 2,
    MaintainOriginalSlideBuild = 4,
    RetainTemplateText = 8
}

public enum ThemePickerGroup
{
    Presentation,
    Bible,
    EditImportFile,
    ImportFile,
    MultiTracksImport,
    AudienceLook,
    Messages,
    NewPresentation
}
