/*
 * Wraps a ClearGroup model for display and triggering. The constructor stores the group and a name
 * validation rule, then registers which model property names link to which view-model property
 * names. Last, it subscribes the base class's RaiseLinkedValues to the group's PropertyChanged, so
 * model changes pass through those links.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.DO.Triggering;
using Pro.Localization;
using ProCore.Common.Extensions;
using ProPresenter.DO.ClearGroups;
using ProPresenter.UI.Localization;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
    public class ClearGroupItemVM : LinkedNotifyPropertyChangedBase, IClearGroupItemVM, ITriggerable
    {
        public ClearGroup Item { get; }

        public string Name
        {
            get => Item?.Name ?? string.Empty;
            // Writes through to Item when one exists, but raises the Name change even when Item is
            // null.
            set
            {
                if (Item != null)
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
            LinkProperties(nameof(IsHiddenInPreview), nameof(IsHiddenInPreview));
            LinkProperties(nameof(Name), nameof(Name));
            // Changes to either IsIconTinted or IconTint are linked to the single IconFill
            // property.
            LinkProperties(new[] { nameof(ClearGroup.IsIconTinted), nameof(ClearGroup.IconTint) },  nameof(IconFill));
            LinkProperties(nameof(Icon), nameof(Icon));
            // Subscribed only after every link is registered; it dereferences the group, so a null
            // clearGroup throws here.
            Item.PropertyChanged += base.RaiseLinkedValues;
        }
    }
}
