/*
 * Single prop cue contract with editable name, transition, auto-clear settings, selection and
 * sizes. It also exposes a read-only preview image, parent group, playback state and progress, a
 * command to toggle auto-clear, and a method to move the cue to another group. It also takes on
 * the uniform view source and trigger contracts.
 */
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Props;

namespace ProPresenter.UI.ViewModels.Props
{
    /// <summary>
    /// Interface for a single prop cue view model.
    /// </summary>
    public interface IPropCueVM : INotifyPropertyChanged, IUniformViewSource, ITriggerable
    {
        #region Properties

        TransitionParameters SelectedTransition { get; set; }

        string Name { get; set; }

        bool AutoClearEnabled { get; set; }

        double AutoClearDuration { get; set; }

        ImageSource PreviewImage { get; }

        IPropGroupVM Parent { get; }

        TransitionHandler TransitionHandler { get; }

        PropSlideAction SlideAction { get; }

        bool IsSelected { get; set; }

        Vector2<int> ThumbnailSize { get; set; }

        Vector2<double> PreviewSize { get; set; }

        bool IsPlaying { get; }

        double PlayProgress { get; }

        bool ShowProgress { get; }

        #endregion

        #region Commands

        ICommand TogglePropAutoClearCommand { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Parent is read-only, so this method is the only member here that changes the owning
        /// group.
        /// </summary>
        void MoveToGroup( IPropGroupVM parentGroupVM );

        #endregion
    }
}
