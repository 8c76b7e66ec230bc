/*
 * A read-only description of a presentation: its Guid, name, relative path and PresentationType.
 */
using System;
using ProPresenter.DO.Presentation;
using Pro.DO.Storage;

namespace ProPresenter.DO.Librarian
{
	public interface IPresentationDescriptor
	{
		Guid ID { get; }
		string Name { get; }
		RelativePath Path { get; }
		PresentationType Type { get; }
	}
}
