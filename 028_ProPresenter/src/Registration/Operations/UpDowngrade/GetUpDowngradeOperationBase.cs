/*
 * Shared base for operations that fetch available software. A subclass builds the request and
 * picks its reply out of the callback, and this class turns that reply into the awaited
 * AvailableSoftware result. HandleResponse completes the result with the converted reply on Ok, or
 * with null and a logged warning on any other status. Awaiting waits at most 30 seconds and then
 * logs and returns null instead of throwing.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using Pro.Common.Logging;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations;
using Log = Pro.Common.Logging.Log;

namespace ProPresenter.Registration.Operations.UpDowngrade;

public abstract class GetUpDowngradeOperationBase<T> : IAwaitableRegistrationOperation<AvailableSoftware> where T : class
{
    private const string PRODUCTION_CHANNEL = "production";
    private const string BETA_CHANNEL = "beta";
    private static readonly TimeSpan RESPONSE_DEADLINE = TimeSpan.FromSeconds(30);

    protected GetUpDowngradeOperationBase(bool isBeta)
    {
        _isBeta = isBeta;
    }

    private readonly TaskCompletionSource<AvailableSoftware?> _completionSource = new();
    private readonly bool _isBeta;

    public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        if (TryGetResponseMessage(responseCallback, out var responseResult, out var response))
        {
            if (responseResult == Status.Ok)
            {
                // TrySetResult stops a second matching callback from throwing, and only the first
                // reply is kept.
                _completionSource.TrySetResult(ToAvailableSoftware(response));
            }
            else
            {
                Log.Warning("[{0}] Fetching the available software failed with status {1}", nameof(GetUpDowngradeOperationBase<T>), responseResult);
                _completionSource.TrySetResult(null);
            }
            return new RegistrationOperationHandleResponse(true, true);
        }
        return RegistrationOperationHandleResponse.Unhandled;
    }

    public abstract Request Start();

    protected GetAvailableVersion GetAvailableVersionMessage() =>
        new()
        {
            Channel = _isBeta ? BETA_CHANNEL : PRODUCTION_CHANNEL,
            IncludeNotes = true,
            Format = ""
        };

    protected abstract bool TryGetResponseMessage(Callback responseCallback, out Status responseResult,
        [NotNullWhen(true)] out T? response);

    /// <summary>
    /// Each await calls AwaitResponseAsync anew, so every awaiter gets its own 30-second deadline
    /// counted from when it starts waiting. All awaiters share one completion source.
    /// </summary>
    public TaskAwaiter<AvailableSoftware?> GetAwaiter() =>
        AwaitResponseAsync().GetAwaiter();

    private async Task<AvailableSoftware?> AwaitResponseAsync()
    {
        try
        {
            // WaitAsync raises TimeoutException when the deadline passes first. The completion
            // source itself stays incomplete and can still be set by a later callback.
            return await _completionSource.Task.WaitAsync(RESPONSE_DEADLINE);
        }
        catch (TimeoutException)
        {
            Log.Warning("[{0}] Fetching the available software went unanswered for {1}",
                nameof(GetUpDowngradeOperationBase<T>), RESPONSE_DEADLINE);
            return null;
        }
    }

    protected abstract AvailableSoftware? ToAvailableSoftware(T response);
}
