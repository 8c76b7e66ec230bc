using Pro.Common.Components;
using Pro.DO.Triggering;
using Pro.UI.Converters;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ProPresenter.UI.Converters
{
    /// <summary>
    /// Provides a base class for checking to see if a group represented by <typeparamref name="L"/> contains an item <typeparamref name="I"/>.
    /// </summary>
    public abstract class GroupCheckedConverterBase<L, I> : MultiValueConverterBase<bool>
        where L : IEnumerable<I>
        where I : IIdentifiable
    {
        /// <summary>
        /// Determines if a macro group contains an action identifier.
        /// </summary>
        /// <param name="item">The group item that may contain the action.</param>
        /// <param name="action">The action to check.</param>
        /// <returns>True if the group contains an action with matching identifier, otherwise false.</returns>
        public abstract bool DoesGroupContainActionItem(I item, ActionBase action);

        /// <summary>
        /// False covers every mismatch: fewer than two values, a first value that is not the group
        /// type, or a second value of an unsupported type.
        /// </summary>
        protected override bool ConvertValues(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Make sure we have passed enough data for our macro group comparison.
            if (values.Length < 2)
                return false;

            // The first item is our uuid list.
            if (values[0] is not L list)
                return false;

            // The second item is either our action or identifier.
            switch (values[1])
            {
                case I item:
                    {
                        // Direct membership uses the element type's equality, while the Guid case
                        // compares IDs only.
                        return list.Contains(item);
                    }
                case ActionBase action:
                    {
                        return list.Any(m => DoesGroupContainActionItem(m, action));
                    }
                case Guid macroID:
                    {
                        return list.Any(m => m.ID == macroID);
                    }
            }
            return false;
        }
    }
}
