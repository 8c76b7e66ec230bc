/*
 * Records analytics about objects added in the editor: which part of the editor the insertion came
 * from and what kind of object was inserted. Publish builds a record and hands it to
 * EventPublisher. Serialize later turns the app's own enums into the protobuf analytics enums and
 * wraps them in an analytics message. Values it does not recognise become unknown entries instead
 * of causing an error.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using ProPresenter.DO.Analytics.Events.TrackedEvents.EditorToolbar;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.EditorObjectAdded.Types;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.EditorObjectAdded.Types.FromInsertionSource;
using static Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.EditorObjectAdded.Types.InsertedType;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

/// <summary>
/// Both values are fixed when the record is built, and Serialize only reads them, so the same event
/// always serializes the same way.
/// </summary>
public record EditorObjectAddedEvent (InsertEditorObjectSourceType FromSource, InsertedTypes InsertedType) : IAnalyticEvent
{
    public static void Publish (InsertEditorObjectSourceType fromSource, InsertedTypes insertedType)
    {
        EventPublisher.Publish (new EditorObjectAddedEvent (fromSource, insertedType));
    }

    public IMessage Serialize ()
    {
        // Only the three listed sources have their own analytics value; any other value becomes
        // UnknownInsert rather than throwing, so a newly added source still produces an event.
        FromInsertionSource source = FromSource switch
        {
            InsertEditorObjectSourceType.EditorToolbar => FromInsertionSource.EditorToolbar,
            InsertEditorObjectSourceType.EditorMainMenu => EditorMainMenu,
            InsertEditorObjectSourceType.EditorHotkey => EditorHotkey,
            _ => UnknownInsert
        };

        // Each named editor type maps to the proto value with the same name plus a Type prefix,
        // for example EditorMedia becomes TypeEditorMedia; anything not listed becomes
        // TypeUnknownType.
        InsertedType typeInserted = InsertedType switch
        {
            InsertedTypes.EditorText => TypeEditorText,
            InsertedTypes.EditorShape => TypeEditorShape,
            InsertedTypes.EditorCustomShape => TypeEditorCustomShape,
            InsertedTypes.EditorMedia => TypeEditorMedia,
            InsertedTypes.EditorVideoInput => TypeEditorVideoInput,
            InsertedTypes.EditorWeb => TypeEditorWeb,
            InsertedTypes.EditorCurrentSlide => TypeEditorCurrentSlide,
            InsertedTypes.EditorNextSlide => TypeEditorNextSlide,
            InsertedTypes.EditorScreenPreview => TypeEditorScreenPreview,
            InsertedTypes.EditorTimer => TypeEditorTimer,
            InsertedTypes.EditorSystemClock => TypeEditorSystemClock,
            InsertedTypes.EditorVideoCountdown => TypeEditorVideoCountdown,
            InsertedTypes.EditorAudioCountdown => TypeEditorAudioCountdown,
            InsertedTypes.EditorPlaybackMarker => TypeEditorPlaybackMarker,
            InsertedTypes.EditorChordChart => TypeEditorChordChart,
            InsertedTypes.EditorStageMessage => TypeEditorStageMessage,
            InsertedTypes.EditorVelreRelLive => TypeEditorVelreRelLive,
            InsertedTypes.EditorTimecode => TypeEditorTimecode,
            InsertedTypes.EditorGroup => TypeEditorGroup,
            InsertedTypes.EditorLabel => TypeEditorLabel,
            _ => TypeUnknownType,
        };
        // Build supplies the message being created as e; this callback only fills its
        // EditorObjectAdded field with the two translated values.
        return ProtoEventExtensions.Build (e =>
        {
            e.EditorObjectAdded = new ()
            {
                FromInsertionSource = source,
                InsertedType = typeInserted
            };
        });
    }
}
