/*
 * View model for choosing an audio input, where the action stores only an index into the global
 * list of available inputs. SelectedAudioInput reads that index and writes the chosen input's
 * position back. LinkProperties and the PropertyChanged subscription made in OnContextChanged
 * re-raise the selection, its description and the inputs list whenever the index changes.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.Localization;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Actions;

public class AudioInputDialogVM : ActionDialogContentVM
{
	private readonly IAudioInputProvider _audioInputProvider;

	public AudioInputDialogVM(IAudioInputProvider audioInputProvider = null)
	{
		// Without an injected provider, a SlideAudioInputProvider is built over GetActions, which
		// reads the current store's actions when called.
		_audioInputProvider = audioInputProvider ?? new SlideAudioInputProvider(null, GetActions);
		this.LinkProperties(nameof(AudioInputAction.Index), [nameof(SelectedAudioInput), nameof(SelectedAudioInputDescription), "AvailableAudioInputs"]);
	}

	#region Properties

	private static IEnumerable<AudioInput> AudioInputs => OutputVault.AvailableAudioInputs ?? Enumerable.Empty<AudioInput>();
	public IEnumerable<LiveVideoInput> VideoInputs => OutputVault.AvailableLiveVideoInputs ?? Enumerable.Empty<LiveVideoInput>();
	public string SelectedAudioInputDescription => SelectedAudioInput?.LongName ?? LocalizedStrings.Get("AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title");
	private AudioInputAction AudioInputAction => Action as AudioInputAction;

	public AudioInput SelectedAudioInput
	{
		// With no audio input action the index is -1, so ElementAtOrDefault yields null and the
		// description falls back to the localized prompt.
		get => AudioInputs.ElementAtOrDefault(AudioInputAction?.Index ?? -1);
		private set
		{
			if (AudioInputAction is not null)
				AudioInputAction.Index = AudioInputs.IndexOf(value);
		}
	}

	public ICommand<AudioInput> SelectInputCommand => new RelayCommand<AudioInput>((i) => { SelectedAudioInput = i; });

	#endregion

	#region Context Handling

	protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
	{
		// The handler moves from the old action to the new one, so edits to a replaced action stop
		// raising this view model's properties.
		if (oldValue?.Action is AudioInputAction oldAction)
			oldAction.PropertyChanged -= base.RaiseLinkedValues;
		if (newValue?.Action is AudioInputAction newAction)
			newAction.PropertyChanged += base.RaiseLinkedValues;

		OnPropertyChanged(nameof(SelectedAudioInput));
		OnPropertyChanged(nameof(SelectedAudioInputDescription));
		OnPropertyChanged("AvailableAudioInputs");
	}

	private IEnumerable<IAction> GetActions()
		=> ActionStore?.Actions ?? [];

	#endregion
}
