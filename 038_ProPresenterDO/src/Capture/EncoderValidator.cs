using System.Collections.Concurrent;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Delay;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture;

/// <summary>
/// Communicates with ProCore to request and receive the validation of a <see cref="Encoder"/>.
/// </summary>
public partial class EncoderValidator : ObservableObject, IEncoderValidator
{
    /// <summary>
    /// A validation still running after this many seconds raises IsValidationTakingTime so the UI
    /// can show it is slow. A faster result is returned as soon as it arrives and is never held
    /// back.
    /// </summary>
    private const int MIN_VALIDATION_TIME_SECONDS = 2;

    private readonly ConcurrentDictionary<int, TaskCompletionSource<bool>> _validationRequests = new ConcurrentDictionary<int, TaskCompletionSource<bool>>();

    private readonly IProCoreInstance _procore;
    private readonly IDelayFactory _delayFactory;

    /// <summary>
    /// Initializes a new instance of the <see cref="EncoderValidator"/> class.
    /// </summary>
    public EncoderValidator(IProCoreInstance procore, IDelayFactory delayFactory)
    {
        _procore = procore;
        _delayFactory = delayFactory;
    }

    [ObservableProperty]
    private bool _isValidationTakingTime;

    /// <summary>
    /// Called when validation is done.
    /// </summary>
    public void OnValidationDone(int id, bool isValid)
    {
        // Replies with an unknown id are ignored. TrySetResult does not throw if the request was
        // already canceled.
        if (_validationRequests.TryGetValue(id, out TaskCompletionSource<bool>? validationCompletionSource))
        {
            validationCompletionSource.TrySetResult(isValid);
            _validationRequests.TryRemove(id, out _);
        }
    }

    /// <summary>
    /// Validates the encoder.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation. The task result contains a boolean value indicating whether the encoder is valid.</returns>
    public async Task<bool> ValidateEncoderAsync(Encoder encoder, CancellationToken cancellationToken)
    {
        // Clear the flag first so a value left over from an earlier call is not shown for this
        // one.
        IsValidationTakingTime = false;

        var delayTask = _delayFactory.Delay(TimeSpan.FromSeconds(MIN_VALIDATION_TIME_SECONDS), cancellationToken);
        var validateTask = ValidateEncoder(encoder, cancellationToken);

        var isValid = false;

        // If the delay finishes first, raise the flag and keep waiting for the actual result.
        if (await Task.WhenAny(delayTask, validateTask) == delayTask)
        {
            IsValidationTakingTime = true;

            isValid = await validateTask;
        }
        else
        {
            // validateTask has already completed here, so reading Result does not block.
            isValid = validateTask.Result;
        }

        IsValidationTakingTime = false;
        return isValid;
    }

    private Task<bool> ValidateEncoder(Encoder encoder, CancellationToken cancellationToken)
    {
        var validationCompletionSource = new TaskCompletionSource<bool>();

        // Cancelling the token ends the returned task as canceled. TrySetCanceled does nothing if
        // a result has already been set.
        cancellationToken.Register(() => { validationCompletionSource.TrySetCanceled(); });

        SendData msg = new SendData()
        {
            ValidateEncoderRequest = new SendData.Types.ValidateEncoderRequest()
            {
                Encoder = encoder.Serialize()
            }
        };

        // SendData assigns the id. OnValidationDone uses the same id to match the reply to this
        // request.
        int id = 0;
        if (_procore.SendData(msg, out id) != ProResult.Success)
            return Task.FromResult(false);

        _validationRequests[id] = validationCompletionSource;

        return validationCompletionSource.Task;
    }
}
