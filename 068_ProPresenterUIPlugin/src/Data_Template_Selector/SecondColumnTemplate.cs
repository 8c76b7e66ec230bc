/*
 * Chooses the second-column template for a row by item type. RVCloudLibraryFolder items get
 * CreateLibrarySecondColumnTemplate, while RVLibraryFolder items, null and any other object fall
 * back to LibrarySecondColumnTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Common.Preferences;

namespace ProPresenter.UI.Plugin.Data_Template_Selector
{
    internal class SecondColumnTemplate : DataTemplateSelector
    {
        public DataTemplate LibrarySecondColumnTemplate { get;set; }
        public DataTemplate CreateLibrarySecondColumnTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Checked before the cloud folder type, so an item of both types takes the library
            // template.
            if (item is ProPresenter.BO.Common.Preferences.RVLibraryFolder)
            {
                return LibrarySecondColumnTemplate;
            }
            else if (item is ProPresenter.BO.Common.Preferences.RVCloudLibraryFolder)
            {
                return CreateLibrarySecondColumnTemplate;
            }
            else
            {
                return LibrarySecondColumnTemplate;
            }
        }
    }
}
