using Pro.Localization;

namespace ProPresenter.DO.Localization
{
  /// <summary>
  /// Named groups of localized strings, each built once from its group key.
  /// </summary>
  public static class LocaleStrings
  {
    /// <summary>
    /// The keys mix letter case, for example "actionDialog" beside "cloudsyncapp", and must match
    /// the group names exactly as written here.
    /// </summary>
    public static object Bible { get; } = new StringBlock("bible");
    public static object CloudSync { get; } = new StringBlock("cloudsyncapp");
    public static object CommonControl { get; } = new StringBlock("commoncontrol");
    public static object ActionDialog { get; } = new StringBlock("actionDialog");
    public static object CueInspector { get; } = new StringBlock("cueInspector");
    public static object DownloadManager { get; } = new StringBlock("downloadmanager");
    public static object ImportExport { get; } = new StringBlock("importexport");
    public static object Registration { get; } = new StringBlock("registration");
    public static object LiveVideo { get; } = new StringBlock("livevideo");
    public static object MediaLibrary { get; } = new StringBlock("mediaLibrary");
    public static object Menu { get; } = new StringBlock("menu");
    public static object Messages { get; } = new StringBlock("messages");
    public static object NewPresentationDialog { get; } = new StringBlock("newPresentationDialog");
    public static object PlaylistLibrary { get; } = new StringBlock("playlistLibrary");
    public static object Preferences { get; } = new StringBlock("preferences");
    public static object Presentation { get; } = new StringBlock("presentation");
    public static object PresentationLibrary { get; } = new StringBlock("presentationLibrary");
    public static object Print { get; } = new StringBlock("print");
    /// <summary>
    /// The key is "propsandmask", singular, while the property name is plural.
    /// </summary>
    public static object PropsAndMasks { get; } = new StringBlock("propsandmask");
    public static object PCO { get; } = new StringBlock("pco");
    public static object Recorder { get; } = new StringBlock("recorder");
    public static object Reflow { get; } = new StringBlock("reflow");
    public static object Scheduler { get; } = new StringBlock("scheduler");
    /// <summary>
    /// The key is "slideContextmenu", with a lowercase "m" that differs from the property name.
    /// </summary>
    public static object SlideContextMenu { get; } = new StringBlock("slideContextmenu");
    public static object SlideEditor { get; } = new StringBlock("slideeditor");
    public static object SocialMedia { get; } = new StringBlock("socialMedia");
    public static object SongSelect { get; } = new StringBlock("songSelect");
    public static object StageDisplay { get; } = new StringBlock("stageDisplay");
    public static object Telestrator { get; } = new StringBlock("telestrator");
    public static object Template { get; } = new StringBlock("template");
    public static object TestPattern { get; } = new StringBlock("testpattern");
    public static object Timer { get; } = new StringBlock("timer");
    public static object AppUpdater { get; } = new StringBlock("appupdater");
    public static object ScreenConfig { get; } = new StringBlock("screenconfig");
    public static object Calendar { get; } = new StringBlock("calendar");
  }
}
