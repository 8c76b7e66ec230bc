/*
 * Document-level inspector for a custom presentation. It exposes an optional MultiTracks song
 * identifier, a transition with its handler, a background-colour switch, and commands to remove
 * the transition and mark the start and end of a colour change.
 */
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Presentation;
using Pro.UI.Components;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IDocumentInspectorVM
{
    #region Public Properties

    public CustomPresentation Presentation { get; set; }

    public long? MultiTracksSongID { get; }

    public TransitionParameters? SelectedTransition { get; set; }

    public ssAPIOutput OutputController { get; }

    public TransitionHandler TransitionHandler { get; }

    public bool IgnoreBackgroundColors {get;}

    #endregion

    #region Commands

    public ICommand RemoveTransitionCommand { get; }

    public ICommand<ColorPair> ColorChangeStartedCommand { get; }

    public ICommand<ColorPair> ColorChangeFinishedCommand { get; }

    #endregion
}
