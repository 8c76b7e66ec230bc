using System.Windows;

namespace Pro.UI.Utility
{
  public static class FrameworkElementExtensions
  {
    /// <summary>
    /// Sets the DataContext property of a FrameworkElement and returns that FrameworkElement.
    /// Handy when a new element should immediately be set inside Children collection.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="element"></param>
    /// <param name="dataContext"></param>
    /// <returns></returns>
    public static T WithDataContext<T>(this T element, object dataContext) where T : FrameworkElement
    {
      element.DataContext = dataContext;
      return element;
    }
  }
}
