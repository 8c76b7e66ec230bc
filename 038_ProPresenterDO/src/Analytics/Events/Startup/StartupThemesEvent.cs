using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Event=Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics.Events.Startup;

/// <summary>
/// Describes the themes collection present on application startup
/// </summary>
/// <param name="ThemeCount">The number of subset <em>themes</em>, regardless of the containing folder</param>
/// <param name="ThemeFolderCount">The number of folders containing themes</param>
/// <param name="ThemeFolderMaxDepth">The maximum number of nested folders within the themes directory</param>
/// <param name="ThemeSlideCount">The number of theme slides present in the collection</param>
public record StartupThemesEvent(int ThemeCount, int ThemeFolderCount, int ThemeFolderMaxDepth, int ThemeSlideCount) : IAnalyticEvent
{
    /// <summary>
    /// All four arguments are ints passed positionally in the record's order, so swapping two of
    /// them still compiles and silently misreports.
    /// </summary>
    public static void Publish(int themeCount, int themeFolderCount, int themeFolderMaxDepth, int themeSlideCount)
        => EventPublisher.Publish(new StartupThemesEvent(themeCount, themeFolderCount, themeFolderMaxDepth, themeSlideCount));
    
    /// <summary>
    /// The record's ThemeSlideCount maps to the message field ThemeSlidesCount, so renaming either
    /// side must keep this pairing. Values are copied unchanged, without clamping.
    /// </summary>
    public IMessage Serialize()
        => ProtoEventExtensions.Build(e => e.StartupThemes = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Themes
        {
            ThemeCount = ThemeCount,
            ThemeFolderCount = ThemeFolderCount,
            ThemeFolderMaxDepth = ThemeFolderMaxDepth,
            ThemeSlidesCount = ThemeSlideCount
        });
}
