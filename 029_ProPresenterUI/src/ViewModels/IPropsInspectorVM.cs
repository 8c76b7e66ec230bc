/*
 * Describes the inspector for a selected prop. It exposes an output controller, the prop's slide,
 * background colour settings, transition data, a resize confirmation callback, and commands for
 * colour edits, removing the transition and setting auto-clear.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Props;
using ProPresenter.UI.LibraryView;
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Slide;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Components;
using Pro.Common.Win32;

namespace ProPresenter.UI.ViewModels
{
    public interface IPropsInspectorVM : INotifyPropertyChanged
    {
        ssAPIOutput OutputController { get; }
        IPropCue SelectedProp { get; set; }
        SlideBase Slide { get; }

        bool UseBackgroundColor { get; set; }
        Color BackgroundColor { get; set; }

        TransitionHandler TransitionHandler { get; }
        TransitionParameters SelectedTransition { get; }

        /// <summary>
        /// This callback is given a proposed size as a vector of doubles and returns a bool, which
        /// lets the caller accept or reject the resize before it is applied.
        /// </summary>
        Func<Vector2<double>, bool> ConfirmResize { get; }

        /// <summary>
        /// Colour edits come as a started and finished pair of commands, each given a ColorPair, so
        /// an implementation can treat the span between them as one edit.
        /// </summary>
        ICommand<ColorPair> ColorChangeStartedCommand { get; }
        ICommand<ColorPair> ColorChangeFinishedCommand { get; }
        ICommand RemoveTransitionCommand { get; }

        ICommand<double> SetAutoClearCommand { get; }
    }
}
