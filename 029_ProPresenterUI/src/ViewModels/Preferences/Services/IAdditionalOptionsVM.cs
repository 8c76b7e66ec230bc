/*
 * A titled set of identifiable options with one settable selection, the title given as a
 * translation identifier.
 */
using Pro.Common.Collections;
using Pro.Common.Components;

namespace ProPresenter.UI.ViewModels.Preferences.Services
{
	public interface IAdditionalOptionsVM
	{
		string TitleTranslationIdentifier { get; }
		IIdentifiable Selection { get; set; }
		INotifyEnumerableChanged<IIdentifiable> Options { get; }
	}
}
