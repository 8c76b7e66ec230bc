using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.APlay;

/// <summary>
/// One button offered by the cover.
/// </summary>
public interface IAPlayStreamCoverActionVM
{
	/// <summary>Button caption.</summary>
	string Title { get; }

	/// <summary>Whether this is the cover's primary action.</summary>
	bool IsPrimary { get; }

	/// <summary>Command fired on click.</summary>
	System.Windows.Input.ICommand Command { get; }
}

/// <summary>
/// Overlay card shown over a stream cue; Actions changes with state and may be empty.
/// </summary>
public interface IAPlayStreamCoverVM : INotifyPropertyChanged, IDisposable
{
	/// <summary>Whether the cover should currently be displayed.</summary>
	bool IsCovered { get; }

	/// <summary>Card title.</summary>
	string? Title { get; }

	/// <summary>Card detail.</summary>
	string? Detail { get; }

	/// <summary>
	/// Lets the view hide the detail line when Detail is null or empty.
	/// </summary>
	bool HasDetail { get; }

	/// <summary>Buttons offered for the current state.</summary>
	IReadOnlyList<IAPlayStreamCoverActionVM> Actions { get; }
}

/// <summary>
/// One cover per cue, so each cover tracks its own stream; the caller disposes it.
/// </summary>
public interface IAPlayStreamCoverVMFactory
{
	IAPlayStreamCoverVM Create(ProPresenterCue cue);
}
