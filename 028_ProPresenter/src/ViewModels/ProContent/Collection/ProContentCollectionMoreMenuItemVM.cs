/*
 * Immutable pairing of a command with a translation key, used as one entry of a collection's more
 * menu; both values are fixed when the object is created.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.ProContent.Collection;

namespace ProPresenter.ViewModels.ProContent.Collection;

public class ProContentCollectionMoreMenuItemVM : IProContentCollectionMoreMenuItemVM
{
	public IRelayCommand Command { get; }

	public string TranslationKey { get; }

	public ProContentCollectionMoreMenuItemVM(IRelayCommand command, string translationKey)
	{
		Command = command;
		TranslationKey = translationKey;
	}
}
