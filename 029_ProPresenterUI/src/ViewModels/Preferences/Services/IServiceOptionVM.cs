/*
 * One toggleable service option with translation identifiers for context and tooltip, plus extra
 * options tied to the enabled state.
 */
namespace ProPresenter.UI.ViewModels.Preferences.Services
{
	public interface IServiceOptionVM
	{
		string ContextTranslationIdentifier { get; }
		string ToolTipTranslationIdentifier { get; }
		bool Enabled { get; set; }
		IAdditionalOptionsVM AdditionalOptionsWhenEnabled { get; }
	}
}
