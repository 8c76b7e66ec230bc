/*
 * Supplies media actions either as one flat sequence or as string-labelled groups of actions.
 */
using System.Collections.Generic;
using ProPresenter.DO.Actions;

namespace ProPresenter.ViewModels.Actions
{
	public interface IMediaActionProvider
	{
		public IEnumerable<MediaAction> GetActions();

		public IEnumerable<(string, IEnumerable<MediaAction>)> GetGroupedActions();
	}
}
