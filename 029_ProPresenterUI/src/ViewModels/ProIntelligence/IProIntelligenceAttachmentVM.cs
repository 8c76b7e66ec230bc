#nullable enable
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.UI.ViewModels.ProIntelligence;

/// <summary>
/// One attached file, with a note and whether it is unreadable.
/// </summary>
public interface IProIntelligenceAttachmentVM
{
	string Name { get; }
	string Note { get; }
	/// <summary>
	/// Marks a file that could not be read; it is still listed with its note.
	/// </summary>
	bool IsUnreadable { get; }
}
