/*
 * Screens actions: checks whether data can become an action, handles incoming actions with
 * possible replacements, and handles outgoing ones.
 */
using System.Collections.Generic;
using Pro.DO.Triggering;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Actions
{
	public interface IActionGateway
	{
		bool CanAddAction(object data);
		void HandleIncoming(IAction action, out IEnumerable<IAction> replacements);
		void HandleOutgoing(IAction action);
	}
}
