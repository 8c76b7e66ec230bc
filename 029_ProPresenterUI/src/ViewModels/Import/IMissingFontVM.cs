/*
 * Declares the missing-font dialog contract. Initialize takes the missing fonts and a context, the
 * view binds the missing items and replacement options, ContinueCommand proceeds, and
 * GetFontReplacements returns the resulting mapping.
 */
using CommunityToolkit.Mvvm.Input;

using ProPresenter.DO.Import;

namespace ProPresenter.UI.ViewModels.Import;

public interface IMissingFontVM
{
	/*******************************************/
	/*                Properties               */
	/*******************************************/
	#region Properties
	IMissingFontItemCollection MissingFontItems { get; }
	IFontReplacementOptionCollection AvailableFontOptions { get; }
	string DisplayMessage { get; }
	bool CanCancel { get; }
	#endregion Properties

	/*******************************************/
	/*                 Commands                */
	/*******************************************/
	IRelayCommand ContinueCommand { get; }

	/*******************************************/
	/*                  Methods                */
	/*******************************************/
	void Initialize(IEnumerable<MissingFontInfo> missingFonts, MissingFontContext context);
	/// <summary>
	/// Both key and value are Pro.Text.FontInfo, so a replacement is given font to font rather than
	/// by name.
	/// </summary>
	Dictionary<Pro.Text.FontInfo, Pro.Text.FontInfo> GetFontReplacements();
}
