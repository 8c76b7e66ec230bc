// System
using System;
using System.Collections.Generic;
using System.Linq;
// Pro
using Pro.DO.Triggering;

using ProPresenter.DO.Actions;

namespace ProPresenter.DO.Audio;

/// <summary>
/// Lists the audio inputs that the current slide's actions do not already use.
/// </summary>
public class SlideAudioInputProvider : IAudioInputProvider
{
	private readonly IEnumerable<AudioInput> _inputs;
	private readonly Func<IEnumerable<IAction>?>? _getActions;

	public SlideAudioInputProvider
	(
		IEnumerable<AudioInput>? inputs = null,
		Func<IEnumerable<IAction>?>? getActions = null
	)
	{
		// The fallback order is the inputs passed in, then OutputVault.AvailableAudioInputs, then
		// an empty array.
		_inputs = inputs ?? (IEnumerable<AudioInput>?)OutputVault.AvailableAudioInputs ?? Array.Empty<AudioInput>();
		_getActions = getActions;
	}

	/// <summary>
	/// Inputs are filtered by position. For example, with four inputs and AudioInputActions whose
	/// Index values are 0 and 2, the inputs at positions 1 and 3 are yielded.
	/// </summary>
	public IEnumerable<AudioInput> GetAvailableInputs()
	{
		var inputActionIndices = _getActions?.Invoke()?.OfType<AudioInputAction>().Select(a => a.Index).ToArray() ?? Array.Empty<int>();
		for (int i = 0; i < _inputs.Count(); i++)
			if (!inputActionIndices.Contains(i)) yield return _inputs.ElementAt(i);
	}
}
