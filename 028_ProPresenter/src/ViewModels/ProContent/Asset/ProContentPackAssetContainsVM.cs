/*
 * Read-only view model holding one already-localized line that describes part of a pack's
 * contents.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.ProContent.Asset;

// ReSharper disable CheckNamespace
namespace ProPresenter.ViewModels.ProContent.Asset;

public class ProContentPackAssetContainsVM(string description) : ObservableObject, IProContentPackAssetContainsVM
{
    public string Description { get; } = description;
}
