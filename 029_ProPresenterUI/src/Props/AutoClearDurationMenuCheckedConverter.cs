using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pro.UI.Converters;

namespace ProPresenter.UI.Props {
    /// <summary>
    /// Gives a menu item's check state: true, false, or null for indeterminate.
    /// </summary>
    public class AutoClearDurationMenuCheckedConverter : MultiValueConverterBase<bool?> {
        /// <inheritdoc />
        protected override bool? ValidationFailResult => false;

        /// <inheritdoc />
        /// <param name="values">
        ///     The list of values form the binding.
        ///     [0] <see cref="AutoClearDurationMenuSource.AutoClearDurationsProperty"/> indicates the values that should be checked.
        ///     [1] <see cref="AutoClearDurationMenuSource.AutoClearDurationProperty"/> indicates the Auto-clear duration that is active.
        ///     [2] a flag; when it is true the item is left unchecked.
        /// </param>
        protected override bool? ConvertValues(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            // False when any input is missing or has the wrong type, when the flag is true, or
            // when the active duration is not in the set.
            if (values.Length >= 3 && values[0] is IReadOnlySet<double> autoClearDurations &&
                values[1] is double autoClearDuration && values[2] is not true && autoClearDurations.Contains(autoClearDuration))
            {
                // Example: set {10} with active 10 gives true; set {10, 30} with active 10 gives
                // null.
                if (autoClearDurations.Count == 1)
                {
                    return true;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
