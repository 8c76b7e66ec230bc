namespace ProPresenter.Controller;

/// <summary>
/// A delegate for when background has cleared
/// </summary>
public delegate void BackgroundClearedAction();

/// <summary>
/// A delegate for when audio has cleared
/// </summary>
public delegate void AudioClearedAction();
