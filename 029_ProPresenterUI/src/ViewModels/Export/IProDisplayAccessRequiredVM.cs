using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Export;

/// <summary>Which account precondition for ProDisplay export failed.</summary>
public enum ProDisplayAccessProblem
{
	/// <summary>Signed in, but without an active ProDisplay subscription.</summary>
	NoSubscription,

	/// <summary>Not signed in to a ProPresenter account.</summary>
	NotSignedIn,
}

/// <summary>
/// The ProDisplay access-required window state for signed-in non-subscribers and signed-out users.
/// </summary>
public interface IProDisplayAccessRequiredVM
{
	/// <summary>The window heading.</summary>
	string Heading { get; }

	/// <summary>The body message.</summary>
	string Message { get; }

	/// <summary>The primary action button title.</summary>
	string PrimaryButtonTitle { get; }

	/// <summary>Command invoked by the primary action button.</summary>
	ICommand PrimaryCommand { get; }

	/// <summary>The current access problem.</summary>
	ProDisplayAccessProblem Problem { get; }

	/// <summary>Raised when the hosting window should close because access has been restored.</summary>
	event Action? RequestClose;

	/// <summary>Records the initial access problem.</summary>
	void Initialize(ProDisplayAccessProblem problem);

	/// <summary>Stops background account monitoring.</summary>
	void StopMonitoring();
}
