/*
 * Chooses menu item styles for resolution choices: Vector2<uint> items get a style looked up in
 * the resource dictionary passed to the constructor, and any other item falls back to the base
 * selector.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.Capture.Destination
{
    class ResolutionMenuItemStyleSelector : StyleSelector
    {
        /// <summary>
        /// The key is the constant's own name, so the dictionary entry must use exactly that
        /// string.
        /// </summary>
        private const string ResolutionMenuItemStyle = nameof(ResolutionMenuItemStyle);

        private readonly ResourceDictionary _resources;

        public ResolutionMenuItemStyleSelector(ResourceDictionary resources)
        {
            _resources = resources;
        }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Only resolution vectors get the custom style, so other entries in the same menu keep
            // their default look.
            if (item is Vector2<uint>)
            {
                return (Style)_resources[ResolutionMenuItemStyle]!;
            }
            else
            {
                return base.SelectStyle(item, container);
            }
        }
    }
}
