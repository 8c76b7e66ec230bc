/*
 * Maps the UI origin of a library creation onto the protobuf Library source enum for analytics.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics;

public static class LibraryCreateSourceExtensions
{
    /// <summary>
    /// Application menu and outline add button map by name; anything else, including undefined
    /// casts, returns Unspecified.
    /// </summary>
    public static Library.Types.Source ToProto(this LibraryCreateSource source) =>
        source switch
        {
            LibraryCreateSource.ApplicationMenu => Library.Types.Source.ApplicationMenu,
            LibraryCreateSource.OutlineAddButton => Library.Types.Source.OutlineAddButton,
            _ => Library.Types.Source.Unspecified
        };
}
