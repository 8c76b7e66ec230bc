using ProPresenter.UI.Tools.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Converts a collection to a composite one for databinding a contextmenu
    /// </summary>
    public class RVCollectionToCompositeCollectionConverter : IValueConverter, IMultiValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Non-enumerables, including null, pass through unchanged and get none of the
            // template-group items.
            if(value is IEnumerable)
            {
                // A CompositeCollection lets the bound items and the fixed menu items share one
                // context menu.
                CompositeCollection newCollection = new CompositeCollection();

                //Add the Main Collection
                CollectionContainer collectionValue = new CollectionContainer { Collection = value as IEnumerable };
                // The container tracks the source collection, so later changes to it show up
                // without converting again.
                newCollection.Add(collectionValue);

                //Add a Sepeator
                newCollection.Add(new Separator());

                //Add EditGroup Menu Item
                newCollection.Add(new MenuItem { 
                                                    Header = ToolsResources.MENU_ITEM_EDIT_TEMPLATE_GROUP,
                                                    Command = Common.RVApplicationCommands.EditTemplateGroupCommand 
                                               });

                //Add AddSlideToTemplateGroup Menu Item
                newCollection.Add(new MenuItem { 
                                                    Header = ToolsResources.MENU_ITEM_ADD_SLIDE_TO_TEMPLATE_GROUP,
                                                    Command = Common.RVApplicationCommands.AddSlideToTemplateGroupCommand 
                                               });

                //Add DeleteTemplateGroup Menu Item
                newCollection.Add(new MenuItem { 
                                                    Header = ToolsResources.MENU_ITEM_REMOVE_TEMPLATE_GROUP,
                                                    Command = Common.RVApplicationCommands.DeleteTemplateGroupCommand 
                                               });

                // New MenuItem and Separator instances are built on each call; a visual element
                // can have only one parent, so they cannot be shared between menus.
                return newCollection;
            }
            else
                return value;
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The composite mixes generated UI with data and cannot be split back into a source.
            throw new NotSupportedException();
        }

        #endregion

        #region IMultiValueConverter Members

        /// <summary>
        /// Converts the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // values[1] must be present to decide whether to add the group commands; with one
            // value the first value passes through.
            if(values.Count() > 1 && values[0] is IEnumerable)
            {
                CompositeCollection newCollection = new CompositeCollection();

                //Add the Main Collection
                CollectionContainer collectionValue = new CollectionContainer { Collection = values[0] as IEnumerable };
                // The bound items are always included, even when the commands are left out.
                newCollection.Add(collectionValue);

                // values[1] is expected to be a boxed bool; null or UnsetValue leaves the commands out.
                if(values[1] is bool && (bool)values[1])
                {
                    //Add a Sepeator
                    newCollection.Add(new Separator());

                    //Add EditGroup Menu Item
                    newCollection.Add(new MenuItem { 
                                                        Header = ToolsResources.MENU_ITEM_EDIT_TEMPLATE_GROUP,
                                                        Command = Common.RVApplicationCommands.EditTemplateGroupCommand 
                                                   });

                    //Add AddSlideToTemplateGroup Menu Item
                    newCollection.Add(new MenuItem { 
                                                        Header = ToolsResources.MENU_ITEM_ADD_SLIDE_TO_TEMPLATE_GROUP,
                                                        Command = Common.RVApplicationCommands.AddSlideToTemplateGroupCommand 
                                                   });

                    //Add DeleteTemplateGroup Menu Item
                    newCollection.Add(new MenuItem { 
                                                        Header = ToolsResources.MENU_ITEM_REMOVE_TEMPLATE_GROUP,
                                                        Command = Common.RVApplicationCommands.DeleteTemplateGroupCommand 
                                                   });
                }
                // When the flag is false the result holds only the bound items, with no separator.
                return newCollection;
            }
            else
                return values[0];
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetTypes">The types to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// An array of values that have been converted from the target value back to the source values.
        /// </returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only, like the single-value form.
            throw new NotSupportedException();
        }

        #endregion
    }
}
