/*
 * Categories for grouping transitions, including All, Favorite and Recent.
 */
using Pro.DO.Transitions;

namespace ProPresenter.UI.Transitions;

public enum TransitionCategory
{
	All,
	Favorite,
	Recent,
	Wipes,
	Color,
	Objects,
	None,
	Blurs,
	Dissolves,
	Movements,
	TextAnimation
}
