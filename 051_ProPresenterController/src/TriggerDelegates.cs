using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;

namespace ProPresenter.Controller;

/// <summary>
/// A delegate to handle <see cref="AudioTriggeredAction"/>
/// </summary>
/// <param name="audio">the audio media cue object</param>
/// <param name="isPlaying">whether it will play or if it will be cleared</param>
#if DUPLICATE_DECLARATION // restated in Jab/Jab.cs, which is built
public delegate void AudioTriggeredAction(MediaCue audio, bool isPlaying);
#endif

/// <summary>
/// A delegate to handle <see cref="AudienceLookTriggeredAction"/>
/// </summary>
public delegate void AudienceLookTriggeredAction(AudienceLook audienceLook);

/// <summary>
/// A delegate to handle <see cref="ClearAllAction"/> trigger.
/// </summary>
#if DUPLICATE_DECLARATION // restated in Jab/Jab.cs, which is built
public delegate void ClearAllAction();
#endif

/// <summary>
/// Delegate action for when focus is changed
/// </summary>
public delegate void ChangePresentationFocusAction(ProPresenterCue newCue);
