/*
 * Declares the view-model for one clear group. It wraps a ClearGroup as Item, can be triggered
 * through ITriggerable, and exposes an editable name with its validation rule, icon data and a
 * flag for being hidden in preview.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.DO.Triggering;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.UI.ViewModels;

public interface IClearGroupItemVM : ITriggerable, INotifyPropertyChanged
{
	#region - Properties -

	ClearGroup Item { get; }

	string Name { get; set; }

	BitmapSource Icon { get; }

	Color IconFill { get; }

	bool IsHiddenInPreview { get; }

	ValidationRule NameValidationRule { get; }

	#endregion
}
