/*
 * Exposes one shared localized-string block per area of the application, each built from a fixed
 * key string and typed as dynamic. Because the properties are dynamic, any member read on them,
 * such as a string name, is bound only at run time by StringBlock and is not checked by the
 * compiler. The blocks are created once and then reused by every caller.
 */
using Pro.Localization;

namespace ProPresenter.DO.Localization
{
  /// <summary>
  /// Every property is get-only with an initializer, so each block is created once when the type is
  /// first used, and all callers share that same instance.
  /// </summary>
  public static class LocaleStrings
  {
    /// <summary>
    /// The constructor argument is the block key and is passed exactly as written. Keep its
    /// spelling and casing when renaming a property, because the key, not the property name,
    /// selects the block.
    /// </summary>
    public static dynamic Bible { get; } = new StringBlock("bible");
    /// <summary>
    /// The key and the property name differ here: CloudSync reads the "cloudsyncapp" block.
    /// </summary>
    public static dynamic CloudSync { get; } = new StringBlock("cloudsyncapp");
    public static dynamic CommonControl { get; } = new StringBlock("commoncontrol");
    public static dynamic ActionDialog { get; } = new StringBlock("actionDialog");
    public static dynamic CueInspector { get; } = new StringBlock("cueInspector");
    public static dynamic DownloadManager { get; } = new StringBlock("downloadmanager");
    public static dynamic ImportExport { get; } = new StringBlock("importexport");
    public static dynamic Registration { get; } = new StringBlock("registration");
    public static dynamic LiveVideo { get; } = new StringBlock("livevideo");
    public static dynamic MediaLibrary { get; } = new StringBlock("mediaLibrary");
    public static dynamic Menu { get; } = new StringBlock("menu");
    public static dynamic Messages { get; } = new StringBlock("messages");
    public static dynamic NewPresentationDialog { get; } = new StringBlock("newPresentationDialog");
    public static dynamic PlaylistLibrary { get; } = new StringBlock("playlistLibrary");
    public static dynamic Preferences { get; } = new StringBlock("preferences");
    public static dynamic Presentation { get; } = new StringBlock("presentation");
    public static dynamic PresentationLibrary { get; } = new StringBlock("presentationLibrary");
    public static dynamic Print { get; } = new StringBlock("print");
    /// <summary>
    /// PropsAndMasks reads the singular "propsandmask" key.
    /// </summary>
    public static dynamic PropsAndMasks { get; } = new StringBlock("propsandmask");
    public static dynamic PCO { get; } = new StringBlock("pco");
    public static dynamic Recorder { get; } = new StringBlock("recorder");
    public static dynamic Reflow { get; } = new StringBlock("reflow");
    public static dynamic Scheduler { get; } = new StringBlock("scheduler");
    /// <summary>
    /// This key mixes casing ("slideContextmenu"), unlike the property name, so copy it exactly as
    /// written.
    /// </summary>
    public static dynamic SlideContextMenu { get; } = new StringBlock("slideContextmenu");
    public static dynamic SlideEditor { get; } = new StringBlock("slideeditor");
    public static dynamic SocialMedia { get; } = new StringBlock("socialMedia");
    public static dynamic SongSelect { get; } = new StringBlock("songSelect");
    public static dynamic StageDisplay { get; } = new StringBlock("stageDisplay");
    public static dynamic Telestrator { get; } = new StringBlock("telestrator");
    public static dynamic Template { get; } = new StringBlock("template");
    public static dynamic TestPattern { get; } = new StringBlock("testpattern");
    public static dynamic Timer { get; } = new StringBlock("timer");
    public static dynamic AppUpdater { get; } = new StringBlock("appupdater");
    public static dynamic ScreenConfig { get; } = new StringBlock("screenconfig");
    public static dynamic Calendar { get; } = new StringBlock("calendar");
  }
}
