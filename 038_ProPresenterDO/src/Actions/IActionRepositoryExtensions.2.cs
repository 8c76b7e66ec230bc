using Pro.Common.Collections;
using Pro.DO.Triggering;
using System.Linq;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// Extensions for the <see cref="IActionRepository"/>.
	/// </summary>
	public static class IActionRepositoryExtensions
	{
		/// <summary>
		/// Determines whether data that is to be assigned to this repository can be.
		/// </summary>
		/// <param name="repo">The destination repository.</param>
		/// <param name="data">The data to assign.</param>
		/// <param name="action">The action containing the data.</param>
		/// <returns><c>true</c> if the data is assignable to this repository, <c>false</c> otherwise.</returns>
		public static bool CanAssignData(this IActionRepository repo, object data, IAction action)
		{
			bool canAssignAny = false;
			// Null data always yields false. A null repo can only pass through the action's own
			// selection below.
			if (data != null && repo != null)
			{
				// Don't allow the macro to call itself.
				if (repo is Macros.ProPresenterMacro r && data is Macros.ProPresenterMacro && r.Equals(data))
				{
					canAssignAny = false;
				}
				else
				{
					// Assignable only when no existing action in the repository already has this
					// data selected.
					canAssignAny = repo.Actions.OfType<ActionBase>().None(a => a.IsDataSelected(data));
				}
			}

			// If there are no existing actions of the type user is trying to create, they can create as many as they want.
			return canAssignAny || (action != null && data != null && action.IsDataSelected(data));
		}
	}
}
