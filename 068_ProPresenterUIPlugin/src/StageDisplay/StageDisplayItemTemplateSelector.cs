/*
 * Picks a data template for stage display items. String items get TextTemplate, and everything
 * else falls back to the default WPF template lookup.
 */
using System.Windows.Controls;
using System.Windows;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    class StageDisplayItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TextTemplate { get; set; }
        public DataTemplate LiveSlideTemplate { get; set; }

        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            DataTemplate dataTemplate = null;
            // Only items that really are strings take the text template. Null and all other types
            // go to the base selector.
            if (item is string)
            {
                dataTemplate = TextTemplate;
            }
            else
            {
                dataTemplate = base.SelectTemplate(item, container);
            }

            return dataTemplate;
        }
    }
}
