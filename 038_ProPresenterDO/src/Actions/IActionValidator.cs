/*
 * Validates a set of actions, handing back a warning message through an out parameter.
 */
using Pro.DO.Triggering;
using System.Collections.Generic;

namespace ProPresenter.DO.Actions
{
	public interface IActionValidator
	{
		bool Validate(IEnumerable<IAction> actions, out string warningMessage);
	}
}
