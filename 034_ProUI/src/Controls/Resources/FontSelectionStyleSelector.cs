using System.Windows;
using System.Windows.Controls;
using Pro.Text;

namespace Pro.UI.Controls.Resources
{
    /// <summary>
    /// Provides logic to select the appropriate <see cref="Style"/> for font selection for a specified item.
    /// </summary>
    public class FontSelectionStyleSelector : StyleSelector
	{
        /// <summary>
        /// Selects the correct <see cref="Style"/> for the specified <paramref name="item"/>.
        /// </summary>
        /// <param name="item">The item to select the style for.</param>
        /// <param name="container">The container item used for rendering.</param>
        /// <returns>The selected <see cref="Style"/> for <paramref name="item"/>.</returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // If container is not a FrameworkElement, element is null and each FindResource call
            // below throws.
            FrameworkElement element = container as FrameworkElement;
            // A group with one font gets the parent-only style, and a group with more fonts gets
            // the style with children. A group with zero fonts matches neither branch and falls
            // through to an empty Style.
            if(item is FontGroup parentOnlyGroup && parentOnlyGroup.Fonts.Length == 1)
                return element.FindResource("FontGroupStyle_ParentOnly") as Style;
            else if (item is FontGroup parentGroup && parentGroup.Fonts.Length > 1)
                return element.FindResource("FontGroupStyle_HasChildren") as Style;
            else if (item is Font)
                return element.FindResource("FontStyle") as Style;
            else if (item is FontInfo)
                return element.FindResource("FontInfoStyle") as Style;
            else
				return new Style();
        }
	}
}
