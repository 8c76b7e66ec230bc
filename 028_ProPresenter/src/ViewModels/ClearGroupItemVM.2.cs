/*
 * Adapts a ClearGroup model for binding, exposing its name, icon, icon fill and preview-hidden
 * flag. The constructor pairs each view-model property with model property names, then hooks the
 * model's PropertyChanged to RaiseLinkedValues so that model changes surface under those paired
 * names.
 */
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using ProPresenter.DO.ClearGroups;
using ProPresenter.UI.ViewModels;
using Pro.Common;
using Pro.Common.Components;
using Pro.DO.Triggering;

using Color = System.Windows.Media.Color;

namespace ProPresenter.ViewModels;

public class ClearGroupItemVM : LinkedNotifyPropertyChangedBase, IClearGroupItemVM
{
    public ClearGroup Item { get; }

    public string Name
	{
		get => Item?.Name ?? string.Empty;
		set
		{
			// With no model the write is dropped, but a change notification is still raised.
			if (Item is not null) 
				Item.Name = value;
			OnPropertyChanged(nameof(Name));
        }
	}

    public BitmapSource Icon => Item.Icon;

	public bool IsHiddenInPreview => Item?.IsHiddenInPreview ?? false;
    public Color IconFill => Item.IconFill;
    public ValidationRule NameValidationRule { get; }

    public ClearGroupItemVM(ClearGroup clearGroup, StringValueValidationRule nameValidationRule)
    {
        Item = clearGroup;
        NameValidationRule = nameValidationRule;

        this.LinkProperties(nameof(IsHiddenInPreview), nameof(Item.IsHiddenInPreview));
        this.LinkProperties(nameof(Name), nameof(Item.Name));

        // Unlike the other calls, the two tint-related model names come first and IconFill comes
        // last.
        this.LinkProperties(new[] {nameof(Item.IsIconTinted), nameof(Item.IconTint)}, nameof(IconFill));                
        this.LinkProperties(nameof(Icon), nameof(Item.Icon));

        Item.PropertyChanged += RaiseLinkedValues;
    }
}
