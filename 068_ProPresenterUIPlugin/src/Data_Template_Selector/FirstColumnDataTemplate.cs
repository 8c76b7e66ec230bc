/*
 * Chooses the first-column template for a row from the runtime type of its item.
 * RVCloudLibraryFolder items get CreatLibrary, while RVLibraryFolder items and anything else, null
 * included, get LibraryFirstColumnTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin.Data_Template_Selector
{
    public class FirstColumnDataTemplate : DataTemplateSelector
    {
        public DataTemplate LibraryFirstColumnTemplate { get; set; }
        public DataTemplate CrateLibraryFirstColumnTemplate { get; set; }

        public DataTemplate CreatLibrary { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // This test runs first, so an item that matched both types would get the library
            // template.
            if (item is RVLibraryFolder)
            {
                return LibraryFirstColumnTemplate;
            }

            if (item is ProPresenter.BO.Common.Preferences.RVCloudLibraryFolder)
            {
                return CreatLibrary;
            }

            return LibraryFirstColumnTemplate;
        }
    }
}
