/*
 * WPF binding converter that narrows a device collection to the distinct devices whose DeviceType
 * equals the converter parameter; converting back is unsupported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration
{
    public class DeviceTypeFilterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Yields null, not an empty list, when the parameter isn't a DeviceType, such as a
            // plain string.
            if (value is not IEnumerable<IDevice> devices || parameter is not DeviceType deviceTypeParameter)
                return null;

            // Lazy query, re-run on each enumeration; Distinct uses the devices' default equality.
            return devices.Where(d => d.DeviceType == deviceTypeParameter).Distinct();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
