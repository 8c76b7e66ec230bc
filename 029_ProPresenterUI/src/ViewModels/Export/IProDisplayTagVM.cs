namespace ProPresenter.UI.ViewModels.Export;

/// <summary>A connection tag with a selection toggle.</summary>
public interface IProDisplayTagVM
{
	/// <summary>The tag name.</summary>
	string Name { get; }

	/// <summary>Whether the tag is currently selected.</summary>
	bool IsSelected { get; set; }
}
