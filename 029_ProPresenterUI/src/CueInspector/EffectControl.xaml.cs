/*
 * Code-behind for an effects editor that turns menu clicks into commands on the view model held in
 * DataContext. Each menu item's DataContext carries an effect description. The element a context
 * menu was opened on carries the existing effect parameters. So the handlers climb from the
 * clicked item to its ContextMenu and read its PlacementTarget. When the effects menu opens, items
 * for effects already on the media are disabled and the rest are enabled, and a nested style
 * selector gives effect entries a style from this control's resources.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Pro.Common.Collections;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.UI.CueInspector;

public partial class EffectControl
{
    /// <summary>
    /// Defaults to PlacementMode.Bottom and is a dependency property, so XAML can bind where the
    /// context menu appears.
    /// </summary>
    public static readonly DependencyProperty ContextMenuPlacementProperty = DependencyProperty.Register(
        nameof(ContextMenuPlacement),
        typeof(PlacementMode),
        typeof(EffectControl),
        new PropertyMetadata(PlacementMode.Bottom)
    );

    /// <summary>
    /// Null when DataContext is not an IEffectsVM; every handler reaches it through ?. so a click
    /// then does nothing instead of throwing.
    /// </summary>
    private IEffectsVM EffectsVM => DataContext as IEffectsVM;

    public EffectParametersStyleSelector EffectParamsStyleSelector { get; }

    public PlacementMode ContextMenuPlacement
    {
        get => (PlacementMode)GetValue(ContextMenuPlacementProperty);
        set => SetValue(ContextMenuPlacementProperty, value);
    }

    public EffectControl()
    {
        InitializeComponent();
        // Created after InitializeComponent so the dictionary handed over is the one the XAML has
        // filled; the style is looked up by key only when the selector is asked.
        EffectParamsStyleSelector = new EffectParametersStyleSelector(Resources);
    }

    /// <summary>
    /// Adds or replaces an effect: opened on an existing effect entry, the command gets those
    /// parameters and true; opened anywhere else, it gets null and false.
    /// </summary>
    private void UpdateEffect(object sender, RoutedEventArgs e)
    {
        var item = sender as MenuItem;
        EffectDescription effectDescription = item?.DataContext as EffectDescription;
        if (effectDescription != null)
        {
            // Try to find this effect on an existing effect instance in the media effects
            var cm = item.FindVisualParent<ContextMenu>(true);
            // Only an effect entry has EffectParameters as its DataContext, so this stays null
            // when the menu was opened on empty space.
            EffectParameters existingEffectParameters = (cm?.PlacementTarget as FrameworkElement)?.DataContext as EffectParameters;
            EffectsVM?.UpdateEffectCommand?.Invoke(new EffectCommandParameters(existingEffectParameters, existingEffectParameters != null, effectDescription));
        }
    }

    /// <summary>
    /// Does nothing unless the menu was opened on an effect entry; the command gets those
    /// parameters with false and a null description.
    /// </summary>
    private void RemoveEffect(object sender, RoutedEventArgs e)
    {
        var item = sender as MenuItem;
        EffectParameters existingEffectParameters = (item?.FindVisualParent<ContextMenu>(true)?.PlacementTarget
            as FrameworkElement)?.DataContext as EffectParameters;
        if (existingEffectParameters != null)
        {
            EffectsVM?.RemoveEffectCommand?.Invoke(new EffectCommandParameters(existingEffectParameters, false, null));
        }
    }

    /// <summary>
    /// Marking the request handled keeps the list from scrolling to the selected item.
    /// </summary>
    private void EffectsList_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
    {
        // https://stackoverflow.com/questions/444559/how-to-stop-listbox-from-scrolling-to-top-after-selecting-item
        e.Handled = true;
    }

    private void RemoveAllEffects(object sender, RoutedEventArgs e)
    {
        EffectsVM?.RemoveAllEffectsCommand?.Invoke();
    }

    /// <summary>
    /// Skips saving while the view model has no MediaEffects collection.
    /// </summary>
    private void SaveToSelectedEffectsPreset(object sender, RoutedEventArgs e)
    {
        if (EffectsVM?.MediaEffects != null)
        {
            EffectsVM?.SaveEffectsPresetCommand?.Invoke();
        }
    }

   /// <summary>
   /// Runs on each opening, so enabled states follow the current effects. Example: with Blur
   /// applied, the Blur item is disabled and Color is enabled; with no view model or no
   /// MediaEffects, every item is enabled.
   /// </summary>
   private void EffectsMenu_Opened(object sender, RoutedEventArgs e)
    {
        var cm = sender as ContextMenu;
        if (cm != null)
        {
            var menuItems = cm.FindVisualChildren<MenuItem>();
            if (menuItems == null) return;
            // Where is lazy, so the re-enabling inside this predicate happens as ForEach walks the
            // items; the predicate both enables misses and selects hits for disabling.
            menuItems.Where(m => {
                bool hasEffect = EffectsVM?.MediaEffects?.Select(i => i.EffectDescription).Contains(m.DataContext as EffectDescription) == true;

                if (!hasEffect)
                {
                    m.IsEnabled = true;
                }

                return hasEffect;
            }).ForEach(m =>
            {
                m.IsEnabled = false;
            });
        }
    }

    public class EffectParametersStyleSelector : StyleSelector
    {
        private const string EffectParamsStyle = "EffectParamsStyle";
        private readonly ResourceDictionary _resources;

        public EffectParametersStyleSelector(ResourceDictionary resources)
        {
            _resources = resources;
        }

        /// <summary>
        /// Items that are EffectParameters get the EffectParamsStyle resource; anything else falls
        /// back to the base StyleSelector.
        /// </summary>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is EffectParameters)
            {
                return (Style)_resources[EffectParamsStyle];
            }
            return base.SelectStyle(item, container);
        }
    }
}
