using Pro.Common.MessageService;

namespace Pro.Common.Downloads.CompletedMessages {
    // Published when a media download has finished: the file and the playlist it belongs in.
    public sealed record MediaDownloadCompletedMessage<T>(string FullFilePath, MediaDownloadTarget TargetType, T? Target) : IMessage where T : class;
}
