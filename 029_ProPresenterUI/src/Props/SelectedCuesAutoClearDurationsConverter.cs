/*
 * Multi-binding converter that gathers the distinct auto-clear durations of the given prop cues,
 * counting a cue with auto-clear off as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.UI.ViewModels.Props;
using Pro.UI.Converters;

namespace ProPresenter.UI.Props
{
    public class SelectedCuesAutoClearDurationsConverter : MultiValueConverterBase<IReadOnlySet<double>>
    {
        protected override IReadOnlySet<double> ValidationFailResult => new HashSet<double>();

        protected override IReadOnlySet<double> ConvertValues(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the first bound value is read, and a missing value or one that is not a
            // sequence of cues gives an empty set.
            var cues = values.FirstOrDefault() as IEnumerable<IPropCueVM>;
            if (cues == null)
                return new HashSet<double>();

            // For example, durations 5 and 5 plus one disabled cue yield the set {5, 0}.
            return cues
                .Select(cue => cue.AutoClearEnabled ? cue.AutoClearDuration : 0d)
                .ToHashSet();
        }
    }
}
