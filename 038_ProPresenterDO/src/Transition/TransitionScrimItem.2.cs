/*
 * Describes a transition for display as a scrim in the preview list, fixed at the bottom-right and
 * not editable. Media transitions show their content, and any other transition shows a label.
 */
using Pro.Common.ComponentModel;
using Pro.DO;
using Pro.DO.Transitions;

namespace ProPresenter.DO.Transition;

public class TransitionScrimItem : IScrimSource
{
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => IsMediaTransition ? DisplayMode.Content : DisplayMode.Label;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Preview;
    public TransitionParameters TransitionParameters { get;}
    public bool IsMediaTransition { get; }


    public TransitionScrimItem(TransitionParameters transitionParameters, bool isMediaTransition = false)
    {
        TransitionParameters = transitionParameters;
        IsMediaTransition = isMediaTransition;
    }
}
