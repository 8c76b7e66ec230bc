/*
 * Lays out an RVToolbar's items in a single row or column and moves the items that do not fit into
 * overflow. GenerateItems builds the visible _uiElementCollection from the toolbar's container
 * generator and records every container, in order, in GeneratedItemsCollection. MeasureOverride
 * removes non-sticky items from the end until the rest fit and marks them as overflow, or puts
 * earlier removed items back at their original index while they still fit. It also spreads
 * leftover width evenly over flexi spaces, and ArrangeOverride adds that width when it places
 * them. Once _uiElementCollection exists, the visual children come from it.
 */
using ProPresenter.UI.Common;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Toolbar
{
  internal class RVToolbarPanel : StackPanel
  {
    /// <summary>
    /// Holds only the visible children. Items moved to overflow are removed from here but stay in
    /// GeneratedItemsCollection.
    /// </summary>
    UIElementCollection _uiElementCollection;
    /// <summary>
    /// Extra width given to each flexi space. It is set in MeasureOverride and read in
    /// ArrangeOverride.
    /// </summary>
    double _flexiSpaceWidth;

    /// <summary>
    /// Set after a successful generation and cleared by OnItemsChanged for Add, Remove and Reset,
    /// which forces a rebuild.
    /// </summary>
    bool _childrenGenerated;
    ItemContainerGenerator _itemUIGenerator;
    List<UIElement> _generatedItemsCollection;

    RVToolbar ToolBar
    {
      get { return TemplatedParent as RVToolbar; }
    }

    Panel ToolBarOverflowPanel
    {
      get { RVToolbar rvToolbar = ToolBar; return (rvToolbar != null) ? rvToolbar.ToolbarOverflowPanel : null; }
    }

    /// <summary>
    /// Every generated container in generator order. Its indexes are used to restore overflowed
    /// items to their original positions.
    /// </summary>
    internal List<UIElement> GeneratedItemsCollection
    {
      get
      {
        if (_generatedItemsCollection == null)
          _generatedItemsCollection = new List<UIElement>(5);

        return _generatedItemsCollection;
      }
    }

    internal UIElementCollection UIElementCollection
    {
      get
      {
        if (_uiElementCollection == null)
          GenerateItems();

        return _uiElementCollection;
      }
    }

    protected override int VisualChildrenCount
    {
      get
      {
        if (_uiElementCollection == null)
          return base.VisualChildrenCount;

        return _uiElementCollection.Count;
      }
    }

    /// <summary>
    /// When the panel is not an items host or has no RVToolbar templated parent, it falls back to
    /// base InternalChildren and leaves _childrenGenerated false, so the next call tries again.
    /// Otherwise it discards the old containers, empties both lists and the overflow panel, then
    /// generates from the start, GeneratorPosition(-1, 0), with each item initially not in
    /// overflow.
    /// </summary>
    void GenerateItems()
    {
      if (_childrenGenerated)
        return;

      RVToolbar rvToolbar = ToolBar;
      if (IsItemsHost && rvToolbar != null)
      {
        if (_itemUIGenerator == null)
        {
          // The panel's generator is fetched, and ItemsChanged subscribed, only once.
          _itemUIGenerator = ((IItemContainerGenerator)rvToolbar.ItemContainerGenerator).GetItemContainerGeneratorForPanel(this);
          _itemUIGenerator.ItemsChanged += OnItemsChanged;
        }

        IItemContainerGenerator itemContainerGenerator = _itemUIGenerator;
        itemContainerGenerator.RemoveAll();

        if (_uiElementCollection == null)
          _uiElementCollection = CreateUIElementCollection(null);
        else
          _uiElementCollection.Clear();

        GeneratedItemsCollection.Clear();

        Panel toolBarOverflowPanel = ToolBarOverflowPanel;
        if (toolBarOverflowPanel != null)
          toolBarOverflowPanel.Children.Clear();

        UIElement uiElement;
        using (IDisposable disposable = itemContainerGenerator.StartAt(new GeneratorPosition(-1, 0), GeneratorDirection.Forward))
        {
          while ((uiElement = itemContainerGenerator.GenerateNext() as UIElement) != null)
          {
            _generatedItemsCollection.Add(uiElement);
            _uiElementCollection.Add(uiElement);
            RVToolbar.SetIsOverflowItem(uiElement, false);
            itemContainerGenerator.PrepareItemContainer(uiElement);
          }
        }

        _childrenGenerated = true;
      }
      else
        _uiElementCollection = base.InternalChildren;
    }

    /// <summary>
    /// Move and Replace only trigger a new measure; the other listed actions also rebuild all
    /// containers.
    /// </summary>
    void OnItemsChanged(object sender, ItemsChangedEventArgs args)
    {
      switch (args.Action)
      {
        case NotifyCollectionChangedAction.Add:
        case NotifyCollectionChangedAction.Remove:
        case NotifyCollectionChangedAction.Reset:
          _childrenGenerated = false;
          GenerateItems();
          break;
      }

      InvalidateMeasure();
    }

    /// <summary>
    /// Children are measured without a limit along the orientation, so DesiredSize is their natural
    /// length; dimension is the space available along that axis.
    /// </summary>
    protected override Size MeasureOverride(Size constraint)
    {
      GenerateItems();

      bool isHorizontal = Orientation == Orientation.Horizontal;

      Size availableSize = constraint;
      double dimension;
      if (isHorizontal)
      {
        availableSize.Width = double.PositiveInfinity;
        dimension = constraint.Width;
      }
      else
      {
        availableSize.Height = double.PositiveInfinity;
        dimension = constraint.Height;
      }

      UIElementCollection calculatedPresenters = _uiElementCollection;

      Size size = new Size();
      foreach (UIElement uiElement in calculatedPresenters)
      {
        uiElement.Measure(availableSize);
        Size desiredSize = uiElement.DesiredSize;
        if (isHorizontal)
        {
          size.Width += desiredSize.Width;
          size.Height = Math.Max(size.Height, desiredSize.Height);
        }
        else
        {
          size.Width = Math.Max(size.Width, desiredSize.Width);
          size.Height += desiredSize.Height;
        }
      }

      double currentSize = isHorizontal ? size.Width : size.Height;
      // Example: width 100 with items 40, 30 and 50 (total 120), none sticky. The loop removes the
      // 50, leaving 70, and stops. Decorator items are removed but not flagged as overflow.
      if (currentSize > dimension)
      {
        for (int i = calculatedPresenters.Count - 1; i >= 0; --i)
        {
          UIElement uiElement = calculatedPresenters[i];
          if (RVToolbar.IsToolbarItemSticky(uiElement))
            continue;

          currentSize -= isHorizontal ? uiElement.DesiredSize.Width : uiElement.DesiredSize.Height;
          if (!RVToolbar.IsToolbarItemDecorator(uiElement))
            RVToolbar.SetIsOverflowItem(uiElement, true);

          calculatedPresenters.Remove(uiElement);

          if (currentSize <= dimension)
            break;
        }

        currentSize = Math.Max(currentSize, 0);

        if (isHorizontal)
          size.Width = currentSize;
        else
          size.Height = currentSize;
      }
      else
      {
        // Walks the items in original order and restores missing ones while they fit, stopping at
        // the first that does not, so visible items stay a prefix. Example: current 70, limit 100,
        // next missing item 50; 120 > 100, so the loop stops.
        foreach (UIElement uiElement in GeneratedItemsCollection)
        {
          if (!calculatedPresenters.Contains(uiElement))
          {
            double newSize = currentSize;
            newSize += isHorizontal ? uiElement.DesiredSize.Width : uiElement.DesiredSize.Height;
            if (newSize > dimension)
              break;

            currentSize = newSize;

            RVToolbar.SetIsOverflowItem(uiElement, false);

            if (ToolBarOverflowPanel.Children.Contains(uiElement))
              ToolBarOverflowPanel.Children.Remove(uiElement);

            // The item's index in the full list is its insertion point, so it returns to its
            // original position.
            calculatedPresenters.Insert(_generatedItemsCollection.IndexOf(uiElement), uiElement);

            uiElement.Measure(availableSize);

            if (isHorizontal)
              size.Height = Math.Max(size.Height, uiElement.DesiredSize.Height);
            else
              size.Width = Math.Max(size.Width, uiElement.DesiredSize.Width);
          }
        }

        currentSize = Math.Max(currentSize, 0);

        if (isHorizontal)
          size.Width = currentSize;
        else
          size.Height = currentSize;
      }

      RVToolbar rvToolbar = ToolBar;
      if (rvToolbar != null)
        rvToolbar.HasOverflowItems = rvToolbar.Items.Count > calculatedPresenters.Count;

      int flexisToFill = 0;
      foreach (UIElement uiElement in _uiElementCollection)
      {
        RVToolbarFlexiSpace flexiSpace = RVHelper.FindVisualChild<RVToolbarFlexiSpace>(uiElement, typeof(RVToolbarFlexiSpace));
        if (flexiSpace != null)
          ++flexisToFill;
      }
      // At least 1, so the division below never divides by zero when there are no flexi spaces.
      flexisToFill = Math.Max(flexisToFill, 1);

      // Only width is filled, whatever the orientation. Example: constraint 300, content 220, two
      // flexi spaces; each gets 40 and the panel reports the full 300.
      if (size.Width < constraint.Width && !double.IsInfinity(constraint.Width))
      {
        double totalToFill = constraint.Width - size.Width;
        this._flexiSpaceWidth = totalToFill / flexisToFill;
        size.Width = constraint.Width;
      }

      return size;
    }

    /// <summary>
    /// Places the children one after another. spaceBefore carries the previous child's extent, and
    /// in horizontal layout a flexi-space child's extent includes _flexiSpaceWidth.
    /// </summary>
    protected override Size ArrangeOverride(Size arrangeSize)
    {
      Rect rect = new Rect(arrangeSize);
      double spaceBefore = 0;

      foreach (UIElement uiElement in _uiElementCollection)
      {
        if (uiElement != null)
        {
          if (Orientation == Orientation.Horizontal)
          {
            rect.X += spaceBefore;

            spaceBefore = uiElement.DesiredSize.Width;
            rect.Width = spaceBefore;
            rect.Height = Math.Max(arrangeSize.Height, uiElement.DesiredSize.Height);

            RVToolbarFlexiSpace flexiSpace = RVHelper.FindVisualChild<RVToolbarFlexiSpace>(uiElement, typeof(RVToolbarFlexiSpace));
            if (flexiSpace != null)
            {
              spaceBefore += _flexiSpaceWidth;
              rect.Width = spaceBefore;
            }
          }
          else
          {
            rect.Y += spaceBefore;

            spaceBefore = uiElement.DesiredSize.Height;
            rect.Height = spaceBefore;
            rect.Width = Math.Max(arrangeSize.Width, uiElement.DesiredSize.Width);
          }

          uiElement.Arrange(rect);
        }
      }

      return arrangeSize;
    }

    /// <summary>
    /// Checks the index against VisualChildrenCount, so it covers the same collection the count was
    /// taken from.
    /// </summary>
    protected override Visual GetVisualChild(int index)
    {
      if (index < 0 || index >= VisualChildrenCount)
        throw new ArgumentOutOfRangeException("index", index, "Visual child index is out of range.");

      if (_uiElementCollection == null)
        return base.GetVisualChild(index);

      return _uiElementCollection[index];
    }
  }
}
