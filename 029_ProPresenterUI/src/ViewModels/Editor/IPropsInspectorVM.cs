/*
 * Inspects the selected prop, which is nullable. It covers the output controller, background
 * colour and its on/off switch, transition and removal, colour-change start and finish commands,
 * the prop's slide and an auto-clear command taking a double. ConfirmResize receives a proposed
 * size vector and returns a bool.
 */
using System.Windows.Media;
using Pro.Common.Utility;
using Pro.Common.Mathematics;
using Pro.DO.Transitions;
using System;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Props;
using Pro.UI.Components;
using ProPresenter.DO.Slide;
using System.Windows.Input;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IPropsInspectorVM : INotifyPropertyChanged
{
    #region Public Properties

        public IPropCue? SelectedProp { get; set; }

        public ssAPIOutput OutputController { get; }

        public bool UseBackgroundColor { get; set; }

        public Color BackgroundColor { get; set; }

        public TransitionHandler TransitionHandler { get; }
        public TransitionParameters? SelectedTransition { get; }
        public Func<Vector2<double>, bool> ConfirmResize { get; }

        public ICommand<ColorPair> ColorChangeStartedCommand { get; }

        public ICommand<ColorPair> ColorChangeFinishedCommand { get; }

        public ICommand RemoveTransitionCommand { get; }

        public SlideBase? Slide { get; }

        public ICommand<double> SetAutoClearCommand { get; }
    #endregion
}
