using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO.Presentation;
using ProPresenter.Controller.Outputs;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Inspector for the document, handling transitions and colour changes for the selected slides.
    /// </summary>
    public interface IDocumentInspectorVM
    {
        /// <summary> The current document presentation (selected slide).
        /// </summary>
        CustomPresentation Presentation { get; set; }

        /// <summary>
        /// Returns the transition parameters for the selected transition from the transition drop down.
        /// </summary>
        TransitionParameters SelectedTransition { get; set; }

        /// Provides a handler function to push the currently selected transition to the main output screen.
        ssAPIOutput OutputController { get; }

        /// <summary>
        /// Provides a handler function to push the currently selected transition to the specified slide or collection of slides.
        /// </summary>
        TransitionHandler TransitionHandler { get; }

        /// <summary>
        /// Removes any transition in effect on the currently selected slides.
        /// </summary>
        ICommand RemoveTransitionCommand { get; }

        /// <summary>
        /// This command is executed when the color starts changing from external events.
        /// </summary>
        ICommand<ColorPair> ColorChangeStartedCommand { get; }

        /// <summary>
        /// This command is executed when th color has finished changing from external events.
        /// </summary>
        ICommand<ColorPair> ColorChangeFinishedCommand { get; }
    }
}
