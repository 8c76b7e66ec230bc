/*
 * Prop cue view model that is a uniform view source and can be triggered. It holds a name, a
 * transition, auto-clear settings, a preview image, an optional parent group, selection, sizes and
 * playback progress.
 */
namespace ProPresenter.UI.ViewModels.Props;

using System.Windows.Input;
using Pro.Common.Mathematics;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO.Props;

public interface IPropCueVM : IUniformViewSource, ITriggerable
{
    TransitionParameters SelectedTransition { get; set; }

    string Name { get; set; }

    bool AutoClearEnabled { get; set; }

    double AutoClearDuration { get; set; }

    System.Windows.Media.ImageSource? PreviewImage { get; }

    IPropGroupVM? Parent { get; }
    
    TransitionHandler TransitionHandler { get; }

    PropSlideAction SlideAction { get; }

    bool IsSelected { get; set; }

    Vector2<int> ThumbnailSize { get; set; }

    Vector2<double> PreviewSize { get; set; }

    bool IsPlaying { get; }

    double PlayProgress { get; }

    bool ShowProgress { get; }

    ICommand TogglePropAutoClearCommand { get; }

    /// <summary>
    /// Moves this cue under another group; Parent is the read-only counterpart of this move.
    /// </summary>
    void MoveToGroup(IPropGroupVM parentGroupVM);
}
