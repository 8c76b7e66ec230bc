namespace ProPresenter.DO.Messages;

using Pro.Common.SourceGenerator.Attributes;

[MapEnum(typeof(MessageClearType),
    typeof(Pro.SerializationInterop.RVProtoData.Message.Types.ClearType),
    SourceToDestinationMethodName = "ToProtoMessageClearType",
    DestinationToSourceMethodName = "ToMessageClearType")]
[MapEnum(typeof(MessageClearType),
    typeof(Pro.Entity.IMessage.Types.ClearType),
    SourceToDestinationMethodName = "ToEntityClearType",
    DestinationToSourceMethodName = "ToMessageClearType")]
public static partial class MessageClearTypeExtensions { }
