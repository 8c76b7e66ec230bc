namespace ProPresenter.UI.ViewModels.Export;

/// <summary>
/// One row in the ProDisplay destination tree. The tree root synthesizes a "My Presentations" folder
/// holding the user's server-returned folders and presentation containers.
/// </summary>
public interface IProDisplayDestinationVM
{
	/// <summary>The server id; <see langword="null"/> for the synthesized root and for the always-present pseudo-folders.</summary>
	string? Id { get; }

	/// <summary>The display name.</summary>
	string Name { get; }

	/// <summary>Whether this row is a folder rather than a presentation container.</summary>
	bool IsFolder { get; }

	/// <summary>The Pro version stamp the destination requires (non-null only for presentation rows).</summary>
	string? TargetVersion { get; }

	/// <summary>Whether this node has children (real children plus always-present pseudo-folders on a presentation).</summary>
	bool HasChildren { get; }

	/// <summary>The child rows for the tree: real children plus the always-present pseudo-folders.</summary>
	IReadOnlyList<IProDisplayDestinationVM> Children { get; }

	/// <summary>Whether the tree row is expanded.</summary>
	bool IsExpanded { get; set; }

	/// <summary>Whether this row is the dialog's selected destination.</summary>
	bool IsSelected { get; set; }

	/// <summary>Whether this row can be chosen as an export destination (presentation containers and "Create Folder Here" rows).</summary>
	bool IsSelectable { get; }
}
