namespace ProPresenter.ViewModels.Settings.Pages.Network;

/// <summary>
/// One row of the NDI adapter list: the adapter id that is saved, and the text shown for it.
/// Compared by value, so a rebuilt identical list raises no change.
/// </summary>
public sealed record NdiAdapterOptionVM(string Id, string Name);
