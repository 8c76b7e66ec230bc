/*
 * Holds one selectable font choice for import, with an observable display name, font and default
 * flag; its text form is the display name.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Text;
using ProPresenter.DO.Import;

namespace ProPresenter.ViewModels.Import
{
	public partial class FontReplacementOption : ObservableObject, IFontReplacementOption
	{
		[ObservableProperty]
		private string _displayName = string.Empty;
		[ObservableProperty]
		private FontInfo? _fontInfo = null;
		[ObservableProperty]
		private bool _isDefault = false;
		public override string ToString() => DisplayName;
	}
}
