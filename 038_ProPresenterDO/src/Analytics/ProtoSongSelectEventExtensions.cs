
/*
 * Converts a SongSelect import event into a protobuf analytics Event by building the Import branch
 * and filling a SongSelect message. That message carries the event's edit-view and playlist flags,
 * its delimiter kind and its counts. The delimiter enum goes through a private Serialize overload
 * chosen by its receiver type, so it does not clash with the public Serialize on the event.
 */
namespace ProPresenter.DO.Analytics
{
    public static class ProtoSongSelectEventExtensions {
        public static Pro.SerializationInterop.RVProtoData.Analytics.Event Serialize(
            this SongSelectImportEvent @event)
            => ProtoEventExtensions.Build(e => e.Import().SongSelect(@event));

        /// <summary>
        /// Stores the new SongSelect on the Import message and returns it; the counts are copied
        /// unchanged.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect SongSelect(
            this Pro.SerializationInterop.RVProtoData.Analytics.Import protoImport,
            SongSelectImportEvent @event)
            => protoImport.SongSelect = new Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect
            {
                DidOpenEditView = @event.DidOpenEditView,
                ImportIntoPlaylist = @event.ImportIntoPlaylist,
                LineDelimiter = @event.LineDelimiter.Serialize(),
                LineDelimiterCount = @event.LineDelimiterCount,
                TemplateSlideTextElementCount = @event.TemplateSlideTextElementCount
            };

        /// <summary>
        /// LineBreak and ParagraphBreak map by name; every other value becomes None rather than
        /// throwing.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect.Types.LineDelimiter Serialize(
            this LineDelimiter lineDelimiter)
            => lineDelimiter switch
            {
                LineDelimiter.LineBreak => Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect.Types.LineDelimiter.LineBreak,
                LineDelimiter.ParagraphBreak => Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect.Types.LineDelimiter.ParagraphBreak,
                _ => Pro.SerializationInterop.RVProtoData.Analytics.Import.Types.SongSelect.Types.LineDelimiter.None
            };
    }
}
