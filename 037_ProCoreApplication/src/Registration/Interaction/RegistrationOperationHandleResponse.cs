/*
 * Reports how an operation treated an incoming callback: whether it used the message, and whether
 * the operation has finished and should be dropped.
 */
using Google.Protobuf;
using Pro.Common.FeatureFlag;
using Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData.Registration;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Collections;

namespace Pro.CoreApplication.Registration.Interaction;

public record RegistrationOperationHandleResponse(bool MessageHandled, bool OperationCompleted)
{
	public static RegistrationOperationHandleResponse Unhandled { get; } = new(false, false);
}
