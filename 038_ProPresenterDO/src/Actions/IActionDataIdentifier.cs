/*
 * Lets action data be given an identifying Guid together with a name.
 */
using System;

namespace ProPresenter.DO.Actions
{
	public interface IActionDataIdentifier
	{
		void SetIdentifier(Guid id, string name);
	}
}
