using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Macros;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Actions;

public static class IActionRepositoryExtensions
{
	/// <summary>
	/// False for null data or a null repo, for a macro assigned to itself, and when another action
	/// already holds the data. It is still true when the given action already holds this data.
	/// </summary>
	public static bool CanAssignData(this IActionRepository repo, object data, IAction action)
	{
		var hasPlaceholder =
			data != null
			&& repo != null
			// a macro can't be assigned to itself
			&& !(repo is ProPresenterMacro macro && data is ProPresenterMacro && macro.Equals(data))
			&& repo.Actions.OfType<ActionBase>()
				.None(a => a.IsDataSelected(data));
		
		
		return hasPlaceholder // prevent assigning the same key data to multiple actions inside an action collection, since this can cause a cyclic keydata dependency
			|| action != null // but always allow replacing existing data
			   && data != null
			   && action.IsDataSelected(data);
	}
}
