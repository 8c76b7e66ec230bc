using System.Reflection;
using CoreRegistrationClient;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Registration;
using Pro.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.Registration.Tests;

public class RegistrationClientTests
{
    // Answers every call with the default value (the client's logger, flags and error reporter).
    public class Quiet : DispatchProxy
    {
        public static T Of<T>() => Create<T, Quiet>();

        protected override object? Invoke(MethodInfo? method, object?[]? args) =>
            method!.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }

    // Reads the registration state from what the library sends back.
    private sealed class RegistrationStateReader : IRegistrationCallbackHandler, IRegistrationOperation
    {
        public List<Callback> Received { get; } = [];

        public bool Registered => Received.Any(c => c.VerificationComplete?.Result.IsSuccess() == true);

        public Request Start() => new() { RegistrationData = new RegistrationData() };

        public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            Received.Add(responseCallback);
            return true;
        }

        RegistrationOperationHandleResponse IRegistrationOperation.HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender) =>
            new(HandleResponse(responseCallback, requestSender), true);
    }

    [Fact]
    public async Task RegistrationState_FromTheRefusingLibrary_IsUnregistered_WithNothingUnlocked()
    {
        var reader = new RegistrationStateReader();
        using var client = new RegistrationClient(new RegistrationInteractorFactory(), Quiet.Of<ILogger>(), Quiet.Of<IFlagService>(), Quiet.Of<IErrorReporter>(), [reader]);

        await client.StartAsync();
        client.Add(reader);
        bool verificationAccepted = client.Send(new Request { Refresh = new Refresh() });

        Assert.False(verificationAccepted);
        Assert.Empty(reader.Received);
        Assert.False(reader.Registered);
    }
}
