using System.Collections.Generic;
using ProPresenter.Controller.Outputs;
using Pro.DO.Transitions;


namespace ProPresenter.UI.PresentationView;

/// <summary>
/// Interface for a view that requires a transition control.
/// </summary>
public interface ITransitionControl
{
	/// <summary>
	/// A view that edits transitions supplies the output to target, the current selection and the
	/// handler that applies changes.
	/// </summary>
	ssAPIOutput OutputController { get; }
	TransitionParameters SelectedTransition { get; set; }
	TransitionHandler TransitionHandler { get; }
}
