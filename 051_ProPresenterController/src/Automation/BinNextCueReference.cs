namespace ProPresenter.Controller.Automation;

/// <summary>Identifies the next item by its id and name.</summary>
public sealed record BinNextCueReference(string? Id, string? Name);
