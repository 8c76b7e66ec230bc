/*
 * Validates an encoder by sending a request through the core instance and awaiting a reply matched
 * by request id. ValidateEncoder stores a completion source under the id that SendData returns,
 * and OnValidationDone, when called with that id, completes the source and removes it.
 * ValidateEncoderAsync races that task against a two-second delay to decide whether to raise
 * IsValidationTakingTime.
 */
using System.Collections.Concurrent;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Delay;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture;

public partial class EncoderValidator(
    IProCoreInstance procore,
    IDelayFactory delayFactory)
    : ObservableObject, IEncoderValidator
{
    /// <summary>
    /// Seconds to wait before the taking-time indicator is raised; validation itself is not cut off
    /// at this point.
    /// </summary>
    private const int MIN_VALIDATION_TIME_SECONDS = 2;
    [ObservableProperty] private bool _isValidationTakingTime;

    /// <summary>
    /// Pending requests keyed by the id from SendData; an entry exists from a successful send until
    /// OnValidationDone receives that id.
    /// </summary>
    private readonly ConcurrentDictionary<int, TaskCompletionSource<bool>> _validationRequests = new();

    public void OnValidationDone(int id, bool isValid)
    {
        // An id with no entry, whether unknown or already handled, is ignored.
        if (_validationRequests.TryGetValue(id, out TaskCompletionSource<bool>? tcs))
        {
            // TrySetResult does not throw if cancellation has already completed the task.
            tcs.TrySetResult(isValid);
            _validationRequests.TryRemove(id, out _);
        }
    }

    public async Task<bool> ValidateEncoderAsync(Encoder encoder, CancellationToken cancellationToken)
    {
        IsValidationTakingTime = false; // Reset indicator
        Task delayTask = delayFactory.Delay(TimeSpan.FromSeconds(MIN_VALIDATION_TIME_SECONDS), cancellationToken);
        // Both tasks start before any await, so the delay is measured from the moment the request
        // is sent.
        Task<bool> validateTask = ValidateEncoder(encoder, cancellationToken);
        Task completedTask = await Task.WhenAny(delayTask, validateTask);

        bool isValid;
        // Example: a reply after 3 s lets the delay win at 2 s, and the indicator stays true until
        // the reply arrives; a reply after 0.5 s wins the race, and the indicator is never set.
        if (completedTask == delayTask)
        {
            IsValidationTakingTime = true; // Set indicator if delay finished first
            isValid = await validateTask;
        }
        else
        {
            // validateTask has already completed here, so Result does not block.
            isValid = validateTask.Result;
        }

        IsValidationTakingTime = false;
        return isValid;
    }

    private Task<bool> ValidateEncoder(Encoder encoder, CancellationToken cancellationToken)
    {
        var validationCompletionSource = new TaskCompletionSource<bool>();

        // Register cancellation callback
        cancellationToken.Register(() => { validationCompletionSource.TrySetCanceled(); });

        SendData data = new()
        {
            ValidateEncoderRequest = new SendData.Types.ValidateEncoderRequest()
            {
                Encoder = encoder.Serialize()
            }
        };

        // If the send fails, false is returned at once and nothing is registered.
        if (procore.SendData(data, out int id) == ProResult.Success) _validationRequests[id] = validationCompletionSource;
        else return Task.FromResult<bool>(false);

        return validationCompletionSource.Task;
    }
}
