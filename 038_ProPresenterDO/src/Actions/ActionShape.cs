using System;
using EntityAction = Pro.Entity.IAction;

namespace ProPresenter.DO.Actions;

/// <summary>
/// Gives an action entity type data of the case a binder expects before the binder reads it.
/// </summary>
public static class ActionShape
{
	/// <summary>
	/// Leaves the entity's type data alone when it already is of case <typeparamref name="T"/> (and passes
	/// <paramref name="destinationPredicate"/> when one is given); otherwise sets it to <paramref name="seed"/>'s result.
	/// </summary>
	public static void Seed<T>(this EntityAction action, Func<T> seed, Func<T, bool>? destinationPredicate = null)
		where T : class, EntityAction.Types.IActionTypeData
	{
		if (action.ActionTypeData.Value is T current && (destinationPredicate == null || destinationPredicate(current)))
			return;
		action.ActionTypeData.Set(seed());
	}
}
