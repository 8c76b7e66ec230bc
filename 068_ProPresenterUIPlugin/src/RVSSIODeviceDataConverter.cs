namespace ProPresenter.UI.Plugin
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using ProPresenter.BO.Common;

    /// <summary>
    /// Provides a value converted to and from which represents an SerialDeviceData.
    /// </summary>
    public class RVSSIODeviceDataConverter : IValueConverter
    {
        #region Constants

        /// <summary>
        /// The value to display for no device.
        /// </summary>
        public const string          NoneString                      = "- Disabled -";

        #endregion

        #region Propeties

        /// <summary>
        /// One shared converter, so bindings can refer to it statically instead of creating copies.
        /// </summary>
        public static RVSSIODeviceDataConverter Instance
        {
            get
            {
                return s_Instance;
            }
        }

        #endregion

        #region Static Data Members

        /// <summary>
        /// Singelton instance of this converter.
        /// </summary>
        private static RVSSIODeviceDataConverter s_Instance = new RVSSIODeviceDataConverter();

        #endregion

        #region IValueConverter Implementation

        /// <summary>
        /// Performs the conversion to a value that the ItemsControl should display.
        /// </summary>
        public object Convert(
            object          value,
            Type            targetType,
            object          parameter,
            CultureInfo     culture)
        {
            // Anything that is not an RVSSIODeviceData, null included, is shown as the disabled
            // text.
            object          retVal = value as RVSSIODeviceData;
            if (retVal == null)
            {
                retVal = NoneString;
            }

            return retVal;
        }

        /// <summary>
        /// Performs the conversion to a programmatic value that represents an RVSSIODeviceData object.
        /// </summary>
        public object ConvertBack(
            object          value,
            Type            targetType,
            object          parameter,
            CultureInfo     culture)
        {
            object          retVal = null;

            // A real device passes through unchanged.
            if (value is RVSSIODeviceData)
            {
                retVal = value;
            }
            else if (string.Equals(NoneString, value as string, StringComparison.OrdinalIgnoreCase))
            {
                // The disabled text maps back to null, matching on any letter case, so the source
                // means "no device".
                retVal = null;
            }
            else
            {
                // Any other value tells the binding not to update the source.
                retVal = DependencyProperty.UnsetValue;
            }

            return retVal;
        }

        #endregion
    }
}
