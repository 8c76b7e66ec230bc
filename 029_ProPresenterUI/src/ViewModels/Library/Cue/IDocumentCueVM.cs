using Pro.DO.Storage;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels.Library.Cue;

/// <summary>
/// A library item backed by a presentation file.
/// </summary>
public interface IDocumentCueVM : IProPresenterCueVM, IFileResource
{
	/// <summary>
	/// The underlying document cue; DocumentAction is the action that triggers it.
	/// </summary>
	IDocumentCue Document { get; }
	IDocumentAction DocumentAction { get; }

	/// <summary>
	/// This gives the presentation information like its UUID.
	/// </summary>
	IPresentationDescriptor Descriptor { get; }
}
