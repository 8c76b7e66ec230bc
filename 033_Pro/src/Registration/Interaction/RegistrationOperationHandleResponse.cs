/*
 * Result of an operation's callback handling; Unhandled shares one instance with both flags false.
 */
namespace Pro.Registration.Interaction;

public record RegistrationOperationHandleResponse(bool MessageHandled, bool OperationCompleted)
{
    public static RegistrationOperationHandleResponse Unhandled { get; } = new(
        MessageHandled: false,
        OperationCompleted: false
    );
}
