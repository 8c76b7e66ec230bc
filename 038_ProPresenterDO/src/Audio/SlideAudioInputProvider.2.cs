/*
 * Yields the audio inputs whose zero-based position is not already the Index of an
 * AudioInputAction. When no inputs are passed in, it uses OutputVault.AvailableAudioInputs, or an
 * empty array if that is null.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Audio;

public class SlideAudioInputProvider : IAudioInputProvider
{
    private readonly IEnumerable<AudioInput> _inputs;
    private readonly Func<IEnumerable<IAction>> _getActions;

    public SlideAudioInputProvider(
        IEnumerable<AudioInput> inputs = null,
        Func<IEnumerable<IAction>> getActions = null)
    {
        _inputs = inputs ?? OutputVault.AvailableAudioInputs ?? Array.Empty<AudioInput>();
        _getActions = getActions;
    }

    public IEnumerable<AudioInput> GetAvailableInputs()
    {
        // The actions are read when enumeration starts. For example, with three inputs and one
        // action with Index 1, positions 0 and 2 are yielded.
        var inputActionIndices = _getActions?.Invoke()?.OfType<AudioInputAction>()?.Select(a => a.Index)?.ToArray() ?? Array.Empty<int>();
        // Count and ElementAt may re-walk the sequence on each pass, so inputs are matched by
        // their position in it.
        for (var i = 0; i < _inputs.Count(); ++i)
        {
            if (!inputActionIndices.Contains(i))
            {
                yield return _inputs.ElementAt(i);
            }
        }
    }
}
