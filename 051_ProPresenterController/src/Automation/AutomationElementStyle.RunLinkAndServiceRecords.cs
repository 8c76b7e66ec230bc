/*
 * Declares immutable records nested in the partial static AutomationElementStyle class, holding
 * text runs, chords, data links and a bundle of lookup delegates.
 */
namespace ProPresenter.Controller.Automation;

public static partial class AutomationElementStyle
{
    public sealed partial record NativeCharacterStyle;

    /// <summary>
    /// Every formatting field is nullable, so a run can carry its text with any attribute left
    /// unset.
    /// </summary>
    public sealed record NativeTextRun(
        string Text,
        string? Font,
        double? FontSize,
        bool? Bold,
        bool? Italic,
        System.Windows.Media.Color? TextColor,
        NativeCharacterStyle? Style
    );

    /// <summary>
    /// A positional record, so two chords are equal when Location, Length and Chord all match.
    /// </summary>
    public sealed record NativeChord(
        int Location,
        int Length,
        string Chord
    );

    /// <summary>
    /// Text and Fill are factories, so linked objects are built only when invoked; record equality
    /// compares these delegates, not their results.
    /// </summary>
    public sealed record NativeDataLink(
        bool ClearsAll,
        System.Collections.Generic.IReadOnlyList<Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink> Proto,
        bool TextSet,
        System.Func<ProPresenter.DO.Slide.Links.ILinkedTextObject> Text,
        bool FillSet,
        System.Func<ProPresenter.DO.Slide.Links.ILinkedFillObject> Fill
    );

    /// <summary>
    /// Color and Chords return tasks and must be awaited, the other lookups run synchronously, and
    /// TextLink and FillLink return factories rather than objects.
    /// </summary>
    public sealed record NativeStyleServices(
        System.Func<
            string,
            System.Threading.Tasks.Task<System.Windows.Media.Color>
        > Color,
        System.Func<
            string,
            System.Threading.Tasks.Task<NativeChord[]>
        > Chords,
        System.Func<
            TransitionRequest,
            Pro.DO.Transitions.TransitionParameters
        > Transition,
        System.Func<
            string,
            ProPresenter.DO.LiveVideo.LiveVideoInput
        > VideoInput,
        System.Func<string, bool> FontMissing,
        System.Func<
            string,
            string,
            System.Func<ProPresenter.DO.Slide.Links.ILinkedTextObject>
        > TextLink,
        System.Func<
            string,
            System.Func<ProPresenter.DO.Slide.Links.ILinkedFillObject>
        > FillLink
    );
}
