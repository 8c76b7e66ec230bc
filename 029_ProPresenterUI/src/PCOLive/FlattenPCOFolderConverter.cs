/*
 * Flattens a PCOFolder into one array of its subfolders followed by its service types, for a
 * single bound list.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ProPresenter.DO.PCO;

namespace ProPresenter.UI.PCOLive
{
    public class FlattenPCOFolderConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Any value that is not a PCOFolder, including null, gives an empty array; converting
            // back always throws.
            return ((value as PCOFolder)?.Folders.Concat<PCOObject>((value as PCOFolder)!.ServiceTypes).ToArray()) ?? [];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion
    }
}
