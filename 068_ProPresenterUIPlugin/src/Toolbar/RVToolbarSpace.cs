/*
 * A toolbar space item with no logic of its own. It carries an ItemDetails value in a dependency
 * property, and the static constructor makes it use the theme style keyed on its own type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities;


namespace ProPresenter.UI.Plugin.Toolbar
{
  public class RVToolbarSpace : ContentControl, IRVToolbarItem
  {
    /// <summary>
    /// Holds the item's RVToolbarItemDetails and has no default value or change callback.
    /// </summary>
    public static readonly DependencyProperty ItemDetailsProperty = DependencyProperty.Register("ItemDetails", typeof(RVToolbarItemDetails), typeof(RVToolbarSpace));
    public RVToolbarItemDetails ItemDetails
    {
      get { return (RVToolbarItemDetails)GetValue(ItemDetailsProperty); }
      set { SetValue(ItemDetailsProperty, value); }
    }

    static RVToolbarSpace()
    {
      Type type = typeof(RVToolbarSpace);
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
    }

    public RVToolbarSpace()
    {
    }

  }
}
