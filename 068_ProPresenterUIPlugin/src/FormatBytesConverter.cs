/*
 * Formats two byte counts, a current amount and a total, as text such as "1 MB of 5 GB". Each
 * count is divided by 1024 until it drops below 1024 or reaches TB, and the number of divisions
 * picks the unit. Integer division drops fractions, so 1,572,864 bytes becomes 1536 KB and then
 * shows as "1 MB".
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    public class FormatBytesConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both inputs must be boxed longs; an int or any missing value yields an empty string.
            if (values == null || values.Count() < 2 || !(values[0] is long) || !(values[1] is long))
            {
                return string.Empty;
            }

            long totalBytes = (long)values[0];
            long currentBytes = (long)values[1];
            int totalUnitIndex = 0;
            int currentUnitIndex = 0;
            string[] units = new string[] { "B", "KB", "MB", "GB", "TB" };
            int lastUnitIndex = units.Count() - 1;

            // Example: 5,368,709,120 bytes goes to 5,242,880 KB, 5,120 MB, then 5 GB with index 3.
            while (totalBytes / 1024L > 0L)
            {
                totalUnitIndex++;
                totalBytes /= 1024L;
                // Dividing stops at TB, so 2048 TB stays "2048 TB" and the index never passes the
                // end of the units array.
                if (totalUnitIndex >= lastUnitIndex)
                {
                    break;
                }
            }

            while (currentBytes / 1024L > 0L)
            {
                currentUnitIndex++;
                currentBytes /= 1024L;
                if (currentUnitIndex >= lastUnitIndex)
                {
                    break;
                }
            }

            return string.Format("{0} {1} of {2} {3}",
                currentBytes,
                units[currentUnitIndex >= lastUnitIndex ? lastUnitIndex : currentUnitIndex],
                totalBytes,
                units[totalUnitIndex > lastUnitIndex ? lastUnitIndex : totalUnitIndex]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
