/*
 * Translates the editor overlay's open and close triggers into the proto source enums carried by
 * the overlay shown and closed analytics messages.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>Converts a <see cref="OverlayShowSource" /> to its corresponding proto <c>EditorOverlayShown.Types.Source</c> value.</summary>
internal static class ProtoEditorEventExtensions
{
    /// <summary>
    /// Unlike the presentation-source mapping, both methods here throw NotImplementedException for
    /// any value they don't list. A new OverlayShowSource or OverlayCloseSource member therefore
    /// needs its own arm here before it can be reported. EscapeKey maps to the proto's Escape.
    /// </summary>
    public static EditorOverlayShown.Types.Source ToShownSource(this OverlayShowSource source) => source switch
    {
        OverlayShowSource.DoubleClick => EditorOverlayShown.Types.Source.DoubleClick,
        OverlayShowSource.ContextMenu => EditorOverlayShown.Types.Source.ContextMenu,
        OverlayShowSource.PlusButtonMenu => EditorOverlayShown.Types.Source.PlusButtonMenu,
        _ => throw new NotImplementedException(),
    };

    /// <summary>Converts a <see cref="OverlayCloseSource" /> to its corresponding proto <c>EditorOverlayClosed.Types.Source</c> value.</summary>
    public static EditorOverlayClosed.Types.Source ToClosedSource(this OverlayCloseSource source) => source switch
    {
        OverlayCloseSource.ClickOffElement => EditorOverlayClosed.Types.Source.ClickOffElement,
        OverlayCloseSource.CloseButton => EditorOverlayClosed.Types.Source.CloseButton,
        OverlayCloseSource.EscapeKey => EditorOverlayClosed.Types.Source.Escape,
        _ => throw new NotImplementedException(),
    };
}
