using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.HlsStream;

/// <summary>Which kind of status (if any) the status area is currently showing.</summary>
public enum HlsStreamStatusKind
{
	/// <summary>No status is shown (either nothing has been validated yet, a check is in flight, or the URL is empty).</summary>
	None,
	/// <summary>The manifest was accepted; the accessible stream kind and bound wall-clock date are shown.</summary>
	Accepted,
	/// <summary>The manifest was rejected; an error status is shown.</summary>
	Error,
}

/// <summary>The add/edit HLS Stream window's own copy and its three-state (empty / in flight / accepted / error) URL field.</summary>
public interface IHlsStreamWindowVM
{
	/// <summary>The window title.</summary>
	string Title { get; }

	/// <summary>The URL text-entry field's current contents; committed (and validation started) on Tab, Enter, or Escape.</summary>
	string UrlText { get; set; }

	/// <summary>The user-visible name field's current contents; the select-on-focus affordance selects this text when the field receives focus.</summary>
	string Name { get; set; }

	/// <summary>The current status message (accepted or error); empty while nothing should be shown.</summary>
	string StatusText { get; }

	/// <summary>Whether the status area is currently showing anything (an accepted or an error status).</summary>
	bool HasStatus { get; }

	/// <summary>Whether the status area currently shows the example-URL hint rather than an accepted/error status (visible while the URL is empty and no status is being shown).</summary>
	bool ShowsUrlHint { get; }

	/// <summary>Which kind of status the status area is showing (<see cref="HlsStreamStatusKind.None"/>, <see cref="HlsStreamStatusKind.Accepted"/>, or <see cref="HlsStreamStatusKind.Error"/>).</summary>
	HlsStreamStatusKind StatusKind { get; }

	/// <summary>Whether a validation is currently in flight (drives the status area's activity indicator).</summary>
	bool IsValidating { get; }

	/// <summary>Whether the most recently committed URL was rejected (an unaccessed/rejected Confirm disables the button until the URL is resolved).</summary>
	bool IsUrlRejected { get; }

	/// <summary>Whether the Confirm button should be enabled: enabled once a manifest has been accessed and accepted, or for a placeholder (edit, no manifest yet) at any time; disabled while unaccessed or while the most recently committed URL was rejected.</summary>
	bool CanConfirm { get; }

	/// <summary>The Confirm button's caption ("Add" / "OK").</summary>
	string ConfirmLabel { get; }

	/// <summary>Invoked by the Confirm (Return) button; confirms the window.</summary>
	ICommand ConfirmCommand { get; }

	/// <summary>Invoked by the Cancel (Escape) button or Escape key; cancels the window.</summary>
	ICommand CancelCommand { get; }

	/// <summary>Invoked by the example-URL hint to open the HLS streams technical note.</summary>
	ICommand HelpCommand { get; }

	/// <summary>Commits <see cref="UrlText"/> now (what the Tab, Enter, and Escape keys in this field do).</summary>
	void CommitUrl();

	/// <summary>Asks the window to close.</summary>
	event Action? RequestClose;
}
