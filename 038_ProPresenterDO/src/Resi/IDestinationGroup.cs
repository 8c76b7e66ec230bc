/*
 * A destination group, identified by a Guid and shown by name.
 */
using System;
using ProPresenter.DO.Resi;

namespace ProPresenter.DO.Resi;

public interface IDestinationGroup
{
	Guid ID { get; }
	string Name { get; }
}
