/*
 * Exposes an undo stack together with inserting action repositories next to an existing one.
 */
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Actions;
using System.Collections.Generic;

namespace ProPresenter.DO
{
	public interface IActionRepoContainer
	{
		UndoStack UndoStack { get; }

		void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore);
	}
}
