/*
 * Turns a ProviderReference binding value into the APlayUpdateMark reported for it by the
 * APlayUpdateStatus given to the constructor.
 */
using Pro.UI.Converters;
using ProPresenter.DO.Actions;
using ProPresenter.DO.APlay;
using System;
using System.Globalization;

namespace ProPresenter.UI.Converters
{
    public sealed class APlayUpdateMarkConverter : ValueConverterBase<ProviderReference, APlayUpdateMark>
    {
        private readonly APlayUpdateStatus _status;

        public APlayUpdateMarkConverter(APlayUpdateStatus status) => _status = status;

        /// <summary>
        /// Target type, parameter and culture are ignored, so the result depends only on _status.
        /// </summary>
        protected override APlayUpdateMark ConvertValue(ProviderReference value, Type targetType, object parameter, CultureInfo culture)
            => _status.MarkFor(value);
    }
}
