/*
 * Shows the group arrangement of the selected playlist item and writes an edited arrangement back
 * into that same item. Convert reads only the second bound value and stores the item it came from
 * in a field. ConvertBack depends on that field, so it must follow a Convert call on the same
 * instance. One instance shared by several bindings would write into whichever item was converted
 * last.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.SlideEditor.Converters
{
    class RVPlaylistItemToGroupArrangementConverter : IMultiValueConverter
    {
        /// <summary>
        /// Set by each Convert call, and cleared to null when there is no item whose arrangement
        /// can be edited.
        /// </summary>
        private IRVPlaylistItem ActivePlaylistItem;

        #region IMultiValueConverter Members

        object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Index 1 carries the playlist item; index 0 is not read here.
            object arg = values[1];
            if (arg == null)
            {
                ActivePlaylistItem = null;
                return null;
            }

            if (arg is RVPresentationPlaylistItem)
            {
                var item = arg as RVPresentationPlaylistItem;
                ActivePlaylistItem = item;
                return item.GroupArrangement;
            }
            if (arg is RVPCOPlanItem)
            {
                var item = arg as RVPCOPlanItem;
                ActivePlaylistItem = item;
                return item.GroupArrangement;
            }
            
            // Other item types show nothing, and the remembered item is cleared.
            ActivePlaylistItem = null;
            return null;
        }

        object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            RVGroupArrangement groupArrangement = value as RVGroupArrangement;

            if (ActivePlaylistItem == null)
            {
                // With no stored item, both targets are left unset, so nothing is written back.
                return new object[] { DependencyProperty.UnsetValue, DependencyProperty.UnsetValue };
            }

            if (ActivePlaylistItem is RVPresentationPlaylistItem)
            {
                var item = ActivePlaylistItem as RVPresentationPlaylistItem;
                item.GroupArrangement = groupArrangement;
                // The arrangement is stored directly in the item; DoNothing leaves the first
                // target alone, and the second target receives the edited item itself.
                return new object[] { System.Windows.Data.Binding.DoNothing,  item };
            }
            if (ActivePlaylistItem is RVPCOPlanItem)
            {
                var item = ActivePlaylistItem as RVPCOPlanItem;
                item.GroupArrangement = groupArrangement;
                return new object[] { System.Windows.Data.Binding.DoNothing, item };
            }

            return new object[] { DependencyProperty.UnsetValue, DependencyProperty.UnsetValue };
        }

        #endregion  
    }   
}
