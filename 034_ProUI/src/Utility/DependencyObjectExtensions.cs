/*
 * Walks WPF visual and logical trees to find descendants or ancestors by type, name or filter, and
 * adds or removes adorners and bindings on elements. The generic FindChildren, FindChild,
 * FindParent and FindAllParents do the walking. The visual and logical variants only supply two
 * delegates: one decides whether a node may be walked through, the other returns its neighbours.
 * Child searches are lazy iterators, so the tree is read while the result is enumerated, not at
 * the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.UI.Controls;

namespace Pro.UI.Utility
{
  public static class DependencyObjectExtensions
  {
    /// <summary>
    /// Gate for visual walks: VisualTreeHelper accepts only Visual and Visual3D nodes, so the walk
    /// stops at any other node instead of handing it over.
    /// </summary>
    private static bool IsVisual(DependencyObject depObj) => depObj is Visual ||
                                                             depObj is System.Windows.Media.Media3D.Visual3D;

    /// <summary>
    /// Gate for logical walks: only FrameworkElement nodes are expanded or stepped through.
    /// </summary>
    private static bool IsLogical(DependencyObject depObj) => depObj is FrameworkElement;

    private static IEnumerable<DependencyObject> GetVisualChildren(DependencyObject depObj) =>
      Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(depObj))
        .Select(i => VisualTreeHelper.GetChild(depObj, i));

    private static IEnumerable<DependencyObject> GetLogicalChildren(DependencyObject depObj) =>
      LogicalTreeHelper.GetChildren(depObj).OfType<DependencyObject>();

    /// <summary>
    /// Find a certain type of child in a visual tree.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="depObj"></param>
    /// <returns></returns>
    public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject depObj) where T : DependencyObject
    {
      return depObj.FindChildren<T>(IsVisual, GetVisualChildren);
    }

    /// <summary>
    /// Find a certain type of logical child in a tree.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="depObj"></param>
    /// <returns></returns>
    public static IEnumerable<T> FindLogicalChildren<T>(this DependencyObject depObj) where T : DependencyObject
    {
      return depObj.FindChildren<T>(IsLogical, GetLogicalChildren);
    }

    /// <summary>
    /// Depth-first and pre-order: each child is yielded if it is a T, then its whole subtree is
    /// searched before the next sibling. The root is never yielded. The predicate is checked before
    /// a node's children are fetched, so a failing node can still be yielded by its parent's loop,
    /// but its subtree is skipped.
    /// </summary>
    public static IEnumerable<T> FindChildren<T>(this DependencyObject depObj, Predicate<DependencyObject> predicate,
      Func<DependencyObject, IEnumerable<DependencyObject>> getChildren) where T : DependencyObject
    {
      if (predicate(depObj))
      {
        foreach (var child in getChildren(depObj))
        {
          if (child is T t)
            yield return t;

          foreach (var childOfChild in child.FindChildren<T>(predicate, getChildren))
          {
            yield return childOfChild;
          }
        }
      }
    }

    public static T FindVisualChild<T>(this DependencyObject depObj, Predicate<T> filter = null)
      where T : DependencyObject
    {
      return depObj.FindChild(IsVisual, GetVisualChildren, filter);
    }

    public static T FindLogicalChild<T>(this DependencyObject depObj, Predicate<T> filter = null)
      where T : DependencyObject
    {
      return depObj.FindChild(IsLogical, GetLogicalChildren, filter);
    }

    /// <summary>
    /// Returns the first T in depth-first order that passes filter, with a null filter accepting
    /// any T, or null if none does; enumeration stops at the first hit.
    /// </summary>
    public static T FindChild<T>(this DependencyObject depObj, Predicate<DependencyObject> predicate,
      Func<DependencyObject, IEnumerable<DependencyObject>> getChildren, Predicate<T> filter = null)
      where T : DependencyObject
    {
      return depObj.FindChildren<T>(predicate, getChildren).FirstOrDefault(i => filter?.Invoke(i) ?? true);
    }

    /// <summary>
    /// Reads visual children with no gate and keeps FrameworkElements whose Name exactly equals one
    /// of names, case-sensitively; results follow tree order, and an empty names array yields
    /// nothing.
    /// </summary>
    public static IEnumerable<FrameworkElement> FindChildrenByNames(this DependencyObject depObj, params string[] names)
    {
      return depObj.FindChildren<FrameworkElement>(_ => true, GetChildren).Where(frameworkElement =>
        names.Contains(frameworkElement.Name));
    }

    public static FrameworkElement FindChildByName(this DependencyObject depObj, string name)
    {
      return depObj.FindChildrenByNames(name).FirstOrDefault();
    }

    /// <summary>
    /// Find a certain type of visual parent in a tree.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="depObj"></param>
    /// <param name="includeSelf"></param>
    /// <returns></returns>
    public static T FindVisualParent<T>(this DependencyObject depObj, bool includeSelf = true) where T : DependencyObject
    {
      return depObj.FindParent<T>(IsVisual, VisualTreeHelper.GetParent, includeSelf);
    }

    /// <summary>
    /// Find a certain type of logical parent in a tree.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="depObj"></param>
    /// <param name="includeSelf"></param>
    /// <returns></returns>
    public static T FindLogicalParent<T>(this DependencyObject depObj, bool includeSelf = true) where T : DependencyObject
    {
      return depObj.FindParent<T>(IsLogical, LogicalTreeHelper.GetParent, includeSelf);
    }

    /// <summary>
    /// Returns the nearest T at or above depObj, or null, and a start node failing the predicate
    /// gives null at once. A T start with includeSelf true is returned as is. Otherwise one step up
    /// is taken and the search recurses with includeSelf back at true, so with includeSelf false a
    /// T parent is returned directly. For example, a Button searching for a Button with includeSelf
    /// false skips itself and returns the next Button above. The walk ends at a null parent or a
    /// non-walkable ancestor.
    /// </summary>
    public static T FindParent<T>(this DependencyObject depObj, Predicate<DependencyObject> predicate,
      Func<DependencyObject, DependencyObject> getParent, bool includeSelf = true) where T : DependencyObject
    {
      if (!predicate(depObj))
        return null;

      if ((!(depObj is T) && !depObj.GetType().IsSubclassOf(typeof(T))) || !includeSelf)
        depObj = getParent(depObj);

      if (!(depObj is T))
        return depObj == null
          ? null
          : FindParent<T>(depObj, predicate, getParent);
      return (T) depObj;
    }

    public static IEnumerable<DependencyObject> FindAllVisualParents(this DependencyObject depObj,
      params Type[] types)
    {
      return FindAllParents(depObj, IsVisual, VisualTreeHelper.GetParent, types);
    }

    public static IEnumerable<DependencyObject> FindAllLogicalParents(this DependencyObject depObj,
      params Type[] types)
    {
      return depObj.FindAllParents(IsLogical, LogicalTreeHelper.GetParent, types);
    }

    /// <summary>
    /// Yields depObj and then each ancestor whose exact type is in types or derives from one of
    /// them; an empty types array yields every node. A node is yielded before the predicate is
    /// checked, so the last node may fail it; stepping stops there or at a null parent.
    /// </summary>
    public static IEnumerable<DependencyObject> FindAllParents(this DependencyObject depObj,
      Predicate<DependencyObject> predicate, Func<DependencyObject, DependencyObject> getParent, params Type[] types)
    {
      while (depObj != null)
      {
        if (types.Length == 0 || types.Contains(depObj.GetType()) ||
            types.Any(t => depObj.GetType().IsSubclassOf(t)))
          yield return depObj;
        depObj = predicate(depObj) ? getParent(depObj) : null;
      }
    }

    /// <summary>
    /// Finds an element of a certain type under the cursor. Useful for MouseLeftDown or MouseMove.
    /// </summary>
    /// <returns></returns>
    public static T FindHitElement<T>(this MouseEventArgs e, UIElement visual) where T : DependencyObject
    {
      // Hit-tests at the pointer position relative to visual, then searches from the topmost hit
      // visual upward, itself included, for the nearest T; it returns null when nothing is hit.
      var hitTestResult = VisualTreeHelper.HitTest(visual, e.GetPosition(visual));
      if (hitTestResult == null)
        return null;

      var hitTestResultVisualHit = hitTestResult.VisualHit;
      if (hitTestResultVisualHit == null)
        return null;

      return hitTestResultVisualHit.FindVisualParent<T>();
    }

    /// <summary>
    /// Finds an element of a certain type under the cursor. Useful for DragEnter.
    /// </summary>
    /// <returns></returns>
    public static T FindHitElement<T>(this DragEventArgs e, UIElement visual) where T : DependencyObject
    {
      // Same search for drag handlers, which need this overload because DragEventArgs is not a
      // MouseEventArgs.
      var hitTestResult = VisualTreeHelper.HitTest(visual, e.GetPosition(visual));
      if (hitTestResult == null)
        return null;

      var hitTestResultVisualHit = hitTestResult.VisualHit;
      if (hitTestResultVisualHit == null)
        return null;

      return hitTestResultVisualHit.FindVisualParent<T>();
    }

    public static void ResetDropIndicator(this DependencyObject depObj)
    {
      depObj.FindVisualChildren<UIElement>().ForEach(ResetIndicator);
      // Every adorner on each UIElement descendant and on depObj is removed, not only drop
      // indicators; a non-UIElement depObj becomes null here and is ignored.
      ResetIndicator(depObj as UIElement);
    }

    public static void ShowDropIndicator(this FrameworkElement depObj, AdornerPosition position, double offset = 0)
    {
      depObj.AddAdorner(new DropIndicator(depObj, position, offset));
    }

    public static void ShowDropIndicator(this FrameworkElement depObj, AdornerPosition position, Color color,
      double thickness, double offset = 0)
    {
      depObj.AddAdorner(new DropIndicator(depObj, position, color, thickness, offset));
    }

    public static void ShowCaretIndicator(this UIElement depObj, double caretWidth, double caretHeight,
      Vector2<double> caretPosition, Color caretColor)
    {
      depObj.AddAdorner(new CaretIndicator(depObj, caretWidth, caretHeight, caretPosition, caretColor));
    }

    /// <summary>
    /// The first CaretIndicator on the element's adorner layer, or null when there is no layer or
    /// no adorner.
    /// </summary>
    public static CaretIndicator GetCaretIndicator(this UIElement depObj)
    {
      var layer = depObj.GetAdornerLayer();
      if (layer == null)
        return null;

      var adorners = layer.GetAdorners(depObj);
      if (adorners == null)
        return null;

      return adorners.OfType<CaretIndicator>().FirstOrDefault();
    }

    /// <summary>
    /// Removes each adorner that passes filter, or all of them when filter is null; the method does
    /// nothing when there is no adorner layer.
    /// </summary>
    public static void ResetIndicator(this UIElement depObj, Predicate<Adorner> filter = null)
    {
      var adornerLayer = depObj.GetAdornerLayer();
      var adorners = adornerLayer?.GetAdorners(depObj);
      if (adorners == null)
        return;

      adorners.Where(a => filter?.Invoke(a) ?? true).ForEach(a => adornerLayer?.Remove(a));
    }

    /// <summary>
    /// Removes every adorner except SpellErrorIndicator instances, so caret and drop adorners go as
    /// well.
    /// </summary>
    public static void ResetSelectionIndicator(this UIElement depObj)
    {
      depObj.ResetIndicator(a => !(a is SpellErrorIndicator));
    }

    public static void ResetSpellErrorIndicator(this UIElement depObj)
    {
      depObj.ResetIndicator(a => a is SpellErrorIndicator);
    }

    /// <summary>
    /// A null element only logs a warning. Any exception from building or adding the adorner is
    /// logged and swallowed, so callers never see it.
    /// </summary>
    public static void ShowTextSelectionIndicator(this UIElement depObj, IEnumerable<Rect<double>> rects)
    {
      if (depObj == null)
      {
        Log.Warning("This should not be called with a null {0}", nameof(depObj));
        return;
      }

      try
      {
        depObj.AddAdorner(new TextSelectionIndicator(depObj, rects));
      }
      catch (Exception e)
      {
        Log.Warning(e);
      }
    }

    /// <summary>
    /// Only the bottom edge of each word rectangle is passed on; Select is deferred, so wordRects
    /// is read only when the indicator enumerates it.
    /// </summary>
    public static void ShowSpellError(this UIElement depObj, IEnumerable<Rect<double>> wordRects)
    {
      depObj.AddAdorner(new SpellErrorIndicator(depObj, wordRects.Select(r => r.BottomEdge)));
    }

    /// <summary>
    /// Apply binding to dependency property.
    /// </summary>
    /// <param name="source">DependencyObject from which PropertyChanged event is raised.</param>
    /// <param name="targetProperty">Dependency property to be set by this binding.</param>
    /// <param name="bindingSource">Source to bind the target to.</param>
    /// <param name="sourceProperty">Property of the source to use.</param>
    /// <param name="mode"></param>
    /// <param name="stringFormat"></param>
    /// <param name="validatesOnNotifyDataError"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static Binding Bind(this DependencyObject source, DependencyProperty targetProperty, object bindingSource,
      string sourceProperty,
      BindingMode mode = BindingMode.Default, string stringFormat = null, bool validatesOnNotifyDataError = true,
      int delay = 0)
    {
      // source is the binding target, and a null target returns null with no binding set. Mode
      // Default uses the target property's own default, and Delay holds target-to-source updates
      // for that many milliseconds.
      if (source == null) return null;

      var binding = new Binding(sourceProperty)
      {
        Source = bindingSource,
        Mode = mode,
        StringFormat = stringFormat,
        ValidatesOnNotifyDataErrors = validatesOnNotifyDataError,
        Delay = delay
      };
      BindingOperations.SetBinding(source, targetProperty, binding);
      return binding;
    }

    public static Binding Bind(this DependencyObject source, DependencyProperty targetProperty, object bindingSource,
      string sourceProperty, IValueConverter converter, object converterParameter = null,
      BindingMode mode = BindingMode.Default,
      string stringFormat = null, bool validatesOnNotifyDataError = true, int delay = 0)
    {
      // Same as the overload above, plus a converter and its parameter applied on each value
      // transfer.
      if (source == null) return null;

      var binding = new Binding(sourceProperty)
      {
        Source = bindingSource,
        Mode = mode,
        StringFormat = stringFormat,
        Converter = converter,
        ConverterParameter = converterParameter,
        ValidatesOnNotifyDataErrors = validatesOnNotifyDataError,
        Delay = delay
      };
      BindingOperations.SetBinding(source, targetProperty, binding);
      return binding;
    }

    /// <summary>
    /// Same children as GetVisualChildren; the count is read once, when enumeration starts.
    /// </summary>
    private static IEnumerable<DependencyObject> GetChildren(DependencyObject o)
    {
      var count = VisualTreeHelper.GetChildrenCount(o);
      for (var i = 0; i < count; i++) yield return VisualTreeHelper.GetChild(o, i);
    }

    /// <summary>
    /// Removes every adorner on t, whatever its type; a null t or a missing layer is ignored.
    /// </summary>
    private static void ResetIndicator(UIElement t)
    {
      if (t == null)
        return;

      var adornerLayer = t.GetAdornerLayer();
      var adorners = adornerLayer?.GetAdorners(t);
      if (adorners == null)
        return;

      adorners.ForEach(a => adornerLayer.Remove(a));
    }
  }
}
