using Pro.Common.MessageService;

namespace Pro.Common.Internet {
    // Published when the machine gains or loses its internet connection.
    public sealed record InternetAccessMessage(bool IsInternetAccessAvailable) : IMessage;
}
