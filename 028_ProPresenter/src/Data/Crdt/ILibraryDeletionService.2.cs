/*
 * Declares an asynchronous deletion of a read-only collection of libraries, tagged with one
 * operation Guid.
 */
using Pro.Common;
using ProPresenter.DO.Librarian;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.Data.Crdt
{
	public interface ILibraryDeletionService
	{
		Task DeleteLibrariesAsync(
			IReadOnlyCollection<ILibrary> libraries,
			Guid operationId
		);
	}
}
