/*
 * Declares read-only paths to the program's data locations: preferences, crash reports, media,
 * bibles, templates, stage display settings, thumbnails, playlists and more. An implementation
 * resolves each path for its own folder layout. The interface only exposes getters, so callers
 * read these locations and never set them through it. Two stage display settings paths are kept
 * apart, the current and the previous one.
 */
namespace ProPresenter.Common
{
    /// <summary>
    /// The application data locations every version's folder layout provides.
    /// </summary>
    public interface IAppDataFolders
    {
        string ProAppData { get; }
        string PreferencesPath { get; }
        string AnnouncementsPath { get; }
        string CrashReportRepoPath { get; }
        string CrashReportPath { get; }
        string DefaultMediaPath { get; }
        string PowerPointDataPath { get; }
        string DvdDataPath { get; }
        string OldBiblesPath { get; }
        string CommonBiblesPath { get; }
        string ToolBarPath { get; }
        string PropDocumentPath { get; }
        string MaskDocumentPath { get; }
        string RalvaviaDocumentPath { get; }
        string RalvaviaReportPath { get; }
        string TemplatesPath { get; }
        string TemplateImagesPath { get; }
        string UISettingsPath { get; }
        string StageDisplaySettingsPath { get; }
        string PreviousStageDisplaySettingsPath { get; }
        string PurchasedMediaPath { get; }
        string RalvaviaTemplatePath { get; }
        string CountdownTimerPath { get; }
        string ThumbnailPath { get; }
        string PosterFramesPath { get; }
        string MediaPlaylistPath { get; }
        string AudioPlaylistPath { get; }
        string DvdPlaylistPath { get; }
        string MediaBrowserPath { get; }
        string PcoPath { get; }
        string PrintPreferences { get; }
        string PlaylistLibraryPath { get; }
    }
}
