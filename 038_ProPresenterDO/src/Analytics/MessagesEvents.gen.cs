/*
 * Defines three analytic events that carry no data: create, delete and shown for the lower-right
 * messages. Each has a static Publish that builds a fresh instance and hands it to
 * EventPublisher.Publish. Each one's Serialize sets exactly one field on the object that
 * ProtoEventExtensions.Build passes to the lambda. The extension class converts the app's
 * MessageState and MessageEditAction values into the matching protobuf enums, and it throws for
 * any value it has no arm for.
 */
namespace ProPresenter.DO.Analytics;

/// <summary>
/// Has no properties, so any two instances compare equal, and only the choice of protobuf field
/// tells the events apart.
/// </summary>
public record MessagesCreateEvent : Pro.DO.Analytics.IAnalyticEvent
{
    public static void Publish()
        => Pro.DO.Analytics.EventPublisher.Publish(new MessagesCreateEvent());

    /// <summary>
    /// The lambda assigns a new, empty LowerRightMessagesCreate, so the serialized event records
    /// only that a create happened.
    /// </summary>
    public Google.Protobuf.IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(e =>
        e.UiLowerrightMessagesCreate = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesCreate()
    );
}

public record MessagesDeleteEvent : Pro.DO.Analytics.IAnalyticEvent
{
    public static void Publish()
        => Pro.DO.Analytics.EventPublisher.Publish(new MessagesDeleteEvent());

    public Google.Protobuf.IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(e =>
        e.UiLowerrightMessagesDelete = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesDelete()
    );
}

public record MessagesShownEvent : Pro.DO.Analytics.IAnalyticEvent
{
    public static void Publish()
        => Pro.DO.Analytics.EventPublisher.Publish(new MessagesShownEvent());

    /// <summary>
    /// The shown event sets the UiLowerrightMessages field, not a field with "Shown" in its name.
    /// </summary>
    public Google.Protobuf.IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(e =>
        e.UiLowerrightMessages = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessages()
    );
}

public static class ProtoMessagesEventExtensions
{
    /// <summary>
    /// Only Show and Clear are mapped, so any other value, such as an integer cast to MessageState,
    /// throws NotSupportedException.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesState.Types.State ToProtoState(this MessageState state) => state switch
    {
        MessageState.Show => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesState.Types.State.Show,
        MessageState.Clear => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesState.Types.State.Clear,
        _ => throw new System.NotSupportedException(),
    };
    /// <summary>
    /// Every arm keeps the same name except SetText, which maps to SetContents; an unmapped action
    /// throws NotSupportedException.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action ToProtoAction(this MessageEditAction action) => action switch
    {
        MessageEditAction.AddTextToken => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.AddTextToken,
        MessageEditAction.AddTimerToken => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.AddTimerToken,
        MessageEditAction.AddCustomToken => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.AddCustomToken,
        MessageEditAction.SetTheme => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.SetTheme,
        MessageEditAction.SetText => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.SetContents,
        MessageEditAction.SetWebNotification => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.SetWebNotification,
        MessageEditAction.SetDismissBehavior => Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.LowerRightMessagesEdit.Types.Action.SetDismissBehavior,
        _ => throw new System.NotSupportedException(),
    };
}
