/*
 * A preview scrim for a transition, fixed at the bottom right and not editable. It shows content
 * when it wraps a media transition and a label otherwise, and both the parameters and the media
 * flag are set once at construction.
 */
using Pro.DO.Transitions;

namespace ProPresenter.DO.Transition
{
	public class TransitionScrimItem : IScrimSource
	{
		public ScrimPosition Position => ScrimPosition.BottomRight;

		public DisplayMode DisplayMode => IsMediaTransition ? DisplayMode.Content : DisplayMode.Label;

		public bool IsEditable => false;

		public ListViewType ListViewType => ListViewType.Preview;

		public TransitionParameters TransitionParameters { get; }

		public bool IsMediaTransition { get; }

		public TransitionScrimItem(TransitionParameters transitionParameters, bool isMediaTransition = false)
		{
			TransitionParameters = transitionParameters;
			IsMediaTransition = isMediaTransition;
		}
	}
}
