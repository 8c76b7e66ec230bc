/*
 * Builds the nested menu source for choosing template slides: a CompositeCollection of static
 * preface items from the control's resources, one MenuItem per node of the theme tree, then static
 * appendix items. Leaf nodes list a theme's slides followed by per-theme option items, while inner
 * nodes recurse into submenus. The constructor uses the flag and resource services to decide
 * whether to build at all, and rebuilds whenever the theme service reports a new theme tree.
 * Clicking a slide's container passes the slide to SelectTemplateCommand, and a nested selector
 * gives slide items their shared container template.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.FeatureFlag;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DependencyInjection;
using Pro.UI.Utility;

using ProPresenter.DO;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.Templates
{
  public partial class TemplateMenuSource : UserControl
  {
    /// <summary>
    /// Registered without a default, so Source is null until BuildTree runs; the private setter
    /// means only this control replaces it.
    /// </summary>
    public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
    "Source", typeof(CompositeCollection), typeof(TemplateMenuSource));

    public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register(
      "SelectedTemplate", typeof(TemplateSlide), typeof(TemplateMenuSource));

    public static readonly DependencyProperty DefaultTemplateProperty = DependencyProperty.Register(
      "DefaultTemplate", typeof(TemplateSlide), typeof(TemplateMenuSource));

    public static readonly DependencyProperty DefaultTemplateHeaderProperty = DependencyProperty.Register(
      "DefaultTemplateHeader", typeof(string), typeof(TemplateMenuSource));

    /// <summary>
    /// Defaults: ShowStaticMenuItems, ShowRefactorPreferences and CanAddNewTheme start true;
    /// CanDeleteTheme and CanAddSelectionToTheme start false; ShowNoneOption falls back to false
    /// and the other properties to null.
    /// </summary>
    public static readonly DependencyProperty ShowStaticMenuItemsProperty = DependencyProperty.Register(
      "ShowStaticMenuItems", typeof(bool), typeof(TemplateMenuSource), new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty ShowRefactorPreferencesProperty = DependencyProperty.Register(
      "ShowRefactorPreferences", typeof(bool), typeof(TemplateMenuSource), new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty ShowNoneOptionProperty = DependencyProperty.Register(
      "ShowNoneOption", typeof(bool), typeof(TemplateMenuSource));

    public static readonly DependencyProperty CanDeleteThemeProperty = DependencyProperty.Register(
      "CanDeleteTheme", typeof(bool), typeof(TemplateMenuSource), new FrameworkPropertyMetadata(false));

    public static readonly DependencyProperty CanAddSelectionToThemeProperty = DependencyProperty.Register(
      "CanAddSelectionToTheme", typeof(bool), typeof(TemplateMenuSource), new FrameworkPropertyMetadata(false));

    public static readonly DependencyProperty CanAddNewThemeProperty = DependencyProperty.Register(
      "CanAddNewTheme", typeof(bool), typeof(TemplateMenuSource), new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty SelectTemplateCommandProperty = DependencyProperty.Register(
      "SelectTemplateCommand", typeof(ICommand<TemplateSlide>), typeof(TemplateMenuSource));

    public CompositeCollection Source
    {
      get => (CompositeCollection)GetValue(SourceProperty);
      private set => SetValue(SourceProperty, value);
    }

    public TemplateSlide SelectedTemplate
    {
      get => (TemplateSlide)GetValue(SelectedTemplateProperty);
      set => SetValue(SelectedTemplateProperty, value);
    }

    public TemplateSlide DefaultTemplate
    {
      get => (TemplateSlide)GetValue(DefaultTemplateProperty);
      set => SetValue(DefaultTemplateProperty, value);
    }

    public string DefaultTemplateHeader
    {
      get => (string)GetValue(DefaultTemplateHeaderProperty);
      set => SetValue(DefaultTemplateHeaderProperty, value);
    }

    public bool ShowStaticMenuItems
    {
      get => (bool)GetValue(ShowStaticMenuItemsProperty);
      set => SetValue(ShowStaticMenuItemsProperty, value);
    }

    public bool ShowRefactorPreferences
    {
      get => (bool)GetValue(ShowRefactorPreferencesProperty);
      set => SetValue(ShowRefactorPreferencesProperty, value);
    }

    public bool ShowNoneOption
    {
      get => (bool)GetValue(ShowNoneOptionProperty);
      set => SetValue(ShowNoneOptionProperty, value);
    }

    public bool CanDeleteTheme
    {
      get => (bool)GetValue(CanDeleteThemeProperty);
      set => SetValue(CanDeleteThemeProperty, value);
    }

    public bool CanAddSelectionToTheme
    {
      get => (bool)GetValue(CanAddSelectionToThemeProperty);
      set => SetValue(CanAddSelectionToThemeProperty, value);
    }

    public bool CanAddNewTheme
    {
      get => (bool)GetValue(CanAddNewThemeProperty);
      set => SetValue(CanAddNewThemeProperty, value);
    }

    public ICommand<TemplateSlide> SelectTemplateCommand
    {
      get => (ICommand<TemplateSlide>)GetValue(SelectTemplateCommandProperty);
      set => SetValue(SelectTemplateCommandProperty, value);
    }

    /// <summary>
    /// Keys of CompositeCollection resources in this control's Resources, read by AddStaticItems.
    /// </summary>
    public const string RootPrefaceKey = "RootPreface";
    public const string RootAppendixKey = "RootAppendix";
    public const string ThemeOptionsKey = "ThemeOptions";

    /// <summary>
    /// Optional service, so it may stay null for the control's lifetime.
    /// </summary>
    IProPresenterResourceService _resourceService = null;

    public TemplateMenuSource()
    {
      // Must run first: it loads the Resources that BuildTree looks up, and a missing key would
      // make the lookup null and the enumeration fail.
      InitializeComponent();

      _resourceService = UIServiceProvider.GetOptionalService<IProPresenterResourceService>();

      IFlagService flagService = UIServiceProvider.GetOptionalService<IFlagService>();
      // With no flag service, the tree is built only if a resource service exists; with one, only
      // while Flag.View is disabled. For example, a flag service with Flag.View enabled skips
      // building, leaving Source null.
      if (flagService == null ? _resourceService != null : !flagService.IsFlagEnabled(Flag.View))
      {
        BuildTree();

        // A flag service can pass the check without a resource service; the tree is then built
        // once and not rebuilt on theme changes.
        if (_resourceService == null)
        {
          return;
        }

        // Only a "ThemeTree" change triggers a rebuild; other Themes property changes are ignored.
        _resourceService.Themes.PropertyChanged += (s, e) =>
        {
          if (e.PropertyName == "ThemeTree")
          {
            // Invoke runs the rebuild synchronously on this control's dispatcher thread, where its
            // dependency properties must be set.
            Dispatcher.Invoke(() => BuildTree());
          }
        };
      }
    }

    void TemplateMenuItem_Click(object sender, RoutedEventArgs e)
    {
      // The container's DataContext is the slide it shows; a missing command ignores the click.
      if (((FrameworkElement)sender).DataContext is TemplateSlide slide)
      {
        // The null-conditional call makes a missing command a no-op rather than an error.
        SelectTemplateCommand?.Invoke(slide);
      }
    }

    void BuildTree()
    {
      // A fresh collection is assigned instead of clearing the old one, so anything bound to
      // Source sees a property change and the whole menu is rebuilt.
      Source = new CompositeCollection();
      AddStaticItems(RootPrefaceKey, Source);
      // The tree is read from DataVault.Themes; a null tree adds nothing, leaving only preface and
      // appendix items.
      BuildTreeImplementation(DataVault.Themes.ThemeTree, Source);
      AddStaticItems(RootAppendixKey, Source);
    }

    void AddStaticItems(string key, CompositeCollection target, object dataContext = null)
    {
      // The resources are not shared, so each lookup gives new items. Each call moves them into
      // the target and overwrites their DataContext: null for the root entries, the theme for
      // theme options. Non-FrameworkElement entries in the resource are skipped.
      foreach (FrameworkElement item in ((CompositeCollection)Resources[key]).OfType<FrameworkElement>())
      {
        item.DataContext = dataContext;
        target.Add(item);
      }
    }

    /// <summary>
    /// Recurses once per tree level, adding one MenuItem per child to the given collection.
    /// </summary>
    void BuildTreeImplementation(ThemeContainer tree, CompositeCollection collection)
    {
      if (tree == null)
      {
        return;
      }

      foreach (var container in tree.Children)
      {
        // Each MenuItem gets its own selector over this control's Resources;
        // UsesItemContainerTemplate makes the menu ask that selector for its children's
        // containers.
        var menuItem = new MenuItem
        {
          Header = container.Name,
          UsesItemContainerTemplate = true,
          ItemContainerTemplateSelector = new TemplateMenuItemContainerTemplateSelector(Resources)
        };
        collection.Add(menuItem);

        if (container.Theme != null)
        {
          // final layer: theme
          var itemsSource = new CompositeCollection();
          // Each element the theme enumerates is added in order; TemplateSlide elements get their
          // container from the selector.
          foreach (var item in container.Theme)
          {
            itemsSource.Add(item);
          }
          // Theme options follow the slides, with the theme as their DataContext.
          AddStaticItems(ThemeOptionsKey, itemsSource, container.Theme);
          menuItem.ItemsSource = itemsSource;
        }
        else
        {
          // intermediary layer
          var subCollection = new CompositeCollection();
          // ItemsSource is set before recursing; a node with no children gives an empty submenu.
          menuItem.ItemsSource = subCollection;
          BuildTreeImplementation(container, subCollection);
        }
      }
    }

    /// <summary>
    /// Maps TemplateSlide items to the shared container template and defers every other item to the
    /// base class.
    /// </summary>
    public class TemplateMenuItemContainerTemplateSelector : ItemContainerTemplateSelector
    {
      public const string TemplateMenuItemContainerTemplateKey = "TemplateMenuItemContainerTemplateKey";

      private readonly ResourceDictionary _resources;

      public TemplateMenuItemContainerTemplateSelector(ResourceDictionary resources)
      {
        _resources = resources;
      }

      public override DataTemplate SelectTemplate(object item, ItemsControl parentItemsControl)
      {
        if (item is TemplateSlide)
        {
          // The indexer returns null for an absent key, so a missing resource yields a null
          // template rather than an exception.
          return (DataTemplate)_resources[TemplateMenuItemContainerTemplateKey];
        }
        return base.SelectTemplate(item, parentItemsControl);
      }
    }
  }
}
