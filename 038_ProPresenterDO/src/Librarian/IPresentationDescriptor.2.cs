/*
 * Describes a presentation through its Guid ID, name, RelativePath and PresentationType, which are
 * all read-only.
 */
using System;
using Pro.DO.Storage;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian;

public interface IPresentationDescriptor
{
	Guid ID { get; }
	string Name { get; }
	RelativePath Path { get; }
	PresentationType Type { get; }
}
