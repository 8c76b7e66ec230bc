using Google.Protobuf;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics;

using SongSelect = Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect;

/// <summary>
/// Captures details about a SongSelect Content Manager import operation.
/// </summary>
/// <param name="DidOpenEditView">Whether the import operation opened the import into the edit view.</param>
/// <param name="ImportIntoPlaylist">Whether the import operation imported into the current playlist.</param>
/// <param name="LineDelimiter">The line delimiter used during the import process.</param>
/// <param name="LineDelimiterCount">
/// The number of detected line delimiters minus any value specified in the Lines Per Slide setting.
/// </param>
/// <param name="TemplateSlideTextElementCount">
/// The amount of text boxes on the template or the amount of text boxes detected on the slides (when not source
/// template text boxes are detected).
/// </param>
public record SongSelectImportEvent(bool DidOpenEditView, bool ImportIntoPlaylist, LineDelimiter LineDelimiter, int LineDelimiterCount, int TemplateSlideTextElementCount) : IAnalyticEvent
{
    /// <inheritdoc />
    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // Unlike the slide label event, an unmapped LineDelimiter does not throw. It falls through
        // to the default value of the protobuf enum, so it is recorded without an error and cannot
        // be told apart from whatever that default stands for. Both counts and flags are copied
        // unchanged, with no range check, so the counts can be zero or negative.
        e.ImportSongselect = new SongSelect
        {
            DidOpenEditView = DidOpenEditView,
            ImportIntoPlaylist = ImportIntoPlaylist,
            LineDelimiter = LineDelimiter switch
            {
                Analytics.LineDelimiter.LineBreak => SongSelect.Types.LineDelimiter.LineBreak,
                Analytics.LineDelimiter.ParagraphBreak => SongSelect.Types.LineDelimiter.ParagraphBreak,
                _ => default,
            },
            LineDelimiterCount = LineDelimiterCount,
            TemplateSlideTextElementCount = TemplateSlideTextElementCount,
        };
    });

    /// <summary>Publishes a new event.</summary>
    public static void Publish(bool didOpenEditView, bool importIntoPlaylist, LineDelimiter lineDelimiter, int lineDelimiterCount, int templateSlideTextElementCount) => EventPublisher.Publish(new SongSelectImportEvent(didOpenEditView, importIntoPlaylist, lineDelimiter, lineDelimiterCount, templateSlideTextElementCount));
}
