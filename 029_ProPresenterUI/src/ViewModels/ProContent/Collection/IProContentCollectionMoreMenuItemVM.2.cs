/*
 * Entry in a more menu, made of a command and its translation key.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Collection;

using CommunityToolkit.Mvvm.Input;

public interface IProContentCollectionMoreMenuItemVM
{
    IRelayCommand Command { get; }

    string TranslationKey { get; }
}
