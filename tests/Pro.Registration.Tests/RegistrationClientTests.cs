/*
 * Drives RegistrationClient with test doubles. Recording proxies stand in for the logger, flag
 * service and error reporter and keep the names of the calls made on them. Verification is a
 * queued operation, and Watcher is a callback handler that can be made to throw. Callbacks are fed
 * to OnRegistrationCallback as serialized protobuf bytes. The tests check which operation and
 * handlers received each callback and what was logged or reported.
 */
using System.Reflection;
using CoreRegistrationClient;
using Google.Protobuf;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Registration;
using Pro.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace Pro.Registration.Tests;

// The client runs on the refusing licence library (stubs/RegistrationNative); the library's answers
// arrive through OnRegistrationCallback, the receiver the interactor hands them to.
public class RegistrationClientTests
{
    // Records the names of the calls made on it (the client's logger, flags and error reporter) and
    // answers each with the default value.
    public class Recording : DispatchProxy
    {
        public List<string> Calls { get; } = [];

        /// <summary>
        /// Builds a DispatchProxy implementing T and hands back the same object as a Recording, so
        /// its Calls can be read.
        /// </summary>
        public static T Of<T>(out Recording recording)
        {
            var proxy = Create<T, Recording>();
            recording = (Recording)(object)proxy!;
            return proxy;
        }

        protected override object? Invoke(MethodInfo? method, object?[]? args)
        {
            Calls.Add(method!.Name);
            // Value-type results come back as a default instance, such as false or 0. Void and
            // reference-type results come back null.
            return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }

    // A verification: done when the library answers VerificationComplete, whose status it keeps.
    private sealed class Verification : IRegistrationOperation
    {
        public int Started { get; private set; }
        public List<Callback> Received { get; } = [];
        public RegistrationResult? Result { get; private set; }

        /// <summary>
        /// Counts how often the client starts the operation; the client sends the returned refresh
        /// request.
        /// </summary>
        public Request Start()
        {
            Started++;
            return new Request { Refresh = new Refresh() };
        }

        public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            Received.Add(responseCallback);
            // Any callback other than VerificationComplete is left unhandled, so it can go on to
            // others.
            if (responseCallback.VerificationComplete is null)
                return RegistrationOperationHandleResponse.Unhandled;
            Result = responseCallback.VerificationComplete.Result.ToResult();
            // The callback is handled and the operation completed, so the client should stop
            // routing callbacks to this operation.
            return new(MessageHandled: true, OperationCompleted: true);
        }
    }

    private sealed class Watcher(bool crashes = false) : IRegistrationCallbackHandler
    {
        public List<Callback> Received { get; } = [];

        public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            Received.Add(responseCallback);
            // Returns false to leave the callback unhandled, or throws when built to crash.
            return crashes ? throw new InvalidOperationException("handler failed") : false;
        }
    }

    /// <summary>
    /// Builds a client on a real interactor factory with a recording logger, flag service and error
    /// reporter. It returns the logger and reporter recordings to the caller.
    /// </summary>
    private static RegistrationClient Client(out Recording log, out Recording errors, params IRegistrationCallbackHandler[] handlers) =>
        new(new RegistrationInteractorFactory(), Recording.Of<ILogger>(out log), Recording.Of<IFlagService>(out _), Recording.Of<IErrorReporter>(out errors), handlers);

    [Fact]
    public async Task Refused_verification_stays_queued_until_answered_and_an_unset_status_registers_nothing()
    {
        var verification = new Verification();
        var watcher = new Watcher();
        using var client = Client(out var log, out _, watcher);

        client.Add(verification);
        // Adding does not start the operation; StartAsync does, exactly once.
        Assert.Equal(0, verification.Started);
        await client.StartAsync();
        Assert.Equal(1, verification.Started);
        // Send returns false because the library refuses requests.
        Assert.False(client.Send(new Request { Refresh = new Refresh() }));

        client.OnRegistrationCallback(new Callback { SetWatermark = new SetWatermark() }.ToByteArray());
        client.OnRegistrationCallback(new Callback { VerificationComplete = new VerificationComplete() }.ToByteArray());
        client.OnRegistrationCallback(new Callback { VerificationComplete = new VerificationComplete() }.ToByteArray());

        // The verification saw the watermark, which it left unhandled, and the first completion,
        // which ended it. The second completion never reached it.
        Assert.Equal(2, verification.Received.Count);
        // A VerificationComplete with no status set maps to UnknownError.
        Assert.Equal(RegistrationResult.UnknownError, verification.Result);
        // The watcher gets every callback, all three.
        Assert.Equal(3, watcher.Received.Count);
        // There are two warnings, one for each callback that no one handled: the watermark and the
        // second completion.
        Assert.Equal(["Warning", "Warning"], log.Calls);
    }

    [Fact]
    public void Crashing_callback_handler_is_reported_and_the_others_still_receive_the_callback()
    {
        var other = new Watcher();
        using var client = Client(out _, out var errors, new Watcher(crashes: true), other);

        client.OnRegistrationCallback(new Callback { HardExit = new HardExit() }.ToByteArray());

        // The crashing handler comes first, yet the other handler still receives the HardExit. The
        // failure is reported once, as a fatal error.
        Assert.Single(other.Received);
        Assert.Equal(["FatalError"], errors.Calls);
    }
}
