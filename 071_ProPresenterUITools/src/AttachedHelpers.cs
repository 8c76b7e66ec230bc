/*
 * Registers an attached ScaleTransform property that inherits down the element tree, so a scale
 * set on an ancestor is read by its descendants, and elements with no value anywhere above them
 * get the identity scale (1, 1) default.
 */
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Tools
{
  public class AttachedHelpers : DependencyObject
  {
    // Using a DependencyProperty as the backing store for InheritedTransform.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty InheritedTransformProperty =
        DependencyProperty.RegisterAttached("InheritedTransform", typeof(ScaleTransform), typeof(AttachedHelpers), new FrameworkPropertyMetadata(new ScaleTransform(1, 1), FrameworkPropertyMetadataOptions.Inherits));

    /// <summary>
    /// Returns the value set on obj itself, else the nearest value inherited from an ancestor, else
    /// the default scale.
    /// </summary>
    public static ScaleTransform GetInheritedTransform(DependencyObject obj)
    {
      return (ScaleTransform)obj.GetValue(InheritedTransformProperty);
    }

    /// <summary>
    /// Setting a value makes obj the source for its own subtree, overriding whatever it would
    /// inherit from above.
    /// </summary>
    public static void SetInheritedTransform(DependencyObject obj, ScaleTransform value)
    {
      obj.SetValue(InheritedTransformProperty, value);
    }
  }
}
