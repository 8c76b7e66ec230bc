namespace ProPresenter.Controller.Automation;

/// <summary>
/// Describes a collection or single property exposed by an automatable object.
/// </summary>
/// <param name="Id">Property or collection identifier.</param>
/// <param name="Name">Display name for UI.</param>
/// <param name="Collection">Reference to the child collection.</param>
/// <param name="Index">Position index.</param>
public sealed record AutomationPropDescription(
	string Id,
	string Name,
	AutomationReference Collection,
	int Index
);
