/*
 * Builds the context menu items for a presentation header from two flags on the header view model:
 * whether the size is still unconfigured and whether fonts are missing. BuildMenuItems clears and
 * refills the one MenuItems list, then raises a change notification for it, so callers rebuild the
 * menu by calling it again rather than editing the list. A size problem alone puts the size picker
 * sections straight into the menu, and a font problem alone adds a single resolve item. Both
 * problems together nest the size picker under a resize submenu, followed by the resolve item.
 * Every size entry uses the selector's SelectSizeCommand with that size as its parameter, and is
 * checked when the size equals the selector's SelectedSize.
 */
using System.Collections.Generic;
using System.Windows;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Localization.Services;
using ProPresenter.UI.PresentationView;

namespace ProPresenter.UI.ViewModels.Presentation;

/// <summary>
/// Menu labels come from the injected localization service by key, so the text follows the current
/// language each time the menu is built.
/// </summary>
public class HeaderContentContextMenuVM(ILocalization localization) : NotifyPropertyChangedBase, IHeaderContentContextMenuVM
{
    public List<HeaderContextMenuItem> MenuItems { get; } = [];

    /// <summary>
    /// When neither flag is set, none of the three branches runs, so the menu is left empty, but
    /// the notification is still raised so bindings show the empty state.
    /// </summary>
    public void BuildMenuItems(IPresentationHeaderVM viewModel)
    {
        // Clearing first keeps repeated builds from stacking duplicate entries on top of the
        // previous menu.
        MenuItems.Clear();
        bool needsResize = !viewModel.SizeIsConfigured;
        bool needsResolveFonts = viewModel.HasMissingFonts;

        // Build simple menu items based on issues
        if (needsResize && !needsResolveFonts)
        {
            AddSizeSelectorItems(viewModel);
        }
        else if (!needsResize && needsResolveFonts)
        {
            AddMissingFontItems(viewModel);
        }
        else if (needsResize && needsResolveFonts)
        {
            AddCombinedItems(viewModel);
        }

        // The list instance never changes and List<T> raises no collection events, so this
        // property notification is the only signal telling bindings to reread the items.
        OnPropertyChanged(nameof(MenuItems));
    }

    /// <summary>
    /// Appends, in order, a bold disabled header, one row per target screen, a separator, a second
    /// header, one row per common size, a separator, the custom size command, and optionally a row
    /// for the current custom value; the disabled header rows act as labels rather than commands.
    /// </summary>
    private void AddSizeSelectorItems(IPresentationHeaderVM viewModel)
    {
        var sizeSelector = viewModel.SizeSelector;

        // Target Screens section
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        // A screen row passes the screen's TotalSize as its parameter, so it is checked whenever
        // SelectedSize equals that total, for example a 1920 x 1080 screen while 1920 x 1080 is
        // selected.
        foreach (var screen in sizeSelector.TargetScreens)
        {
            MenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatScreenResolution(screen),
                Command = sizeSelector.SelectSizeCommand,
                CommandParameter = screen.TotalSize,
                IsCheckable = true,
                IsChecked = screen.TotalSize.Equals(sizeSelector.SelectedSize),
                ItemType = HeaderContextMenuItemType.TargetScreen
            });
        }

        // Separator
        MenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Common Sizes section
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        foreach (var size in sizeSelector.CommonSizes)
        {
            MenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(size),
                Command = sizeSelector.SelectSizeCommand,
                CommandParameter = size,
                IsCheckable = true,
                IsChecked = size.Equals(sizeSelector.SelectedSize),
                ItemType = HeaderContextMenuItemType.CommonSize
            });
        }

        // Separator
        MenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Custom Size section
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("PRESENTATION_HEADER_RESIZE_title"),
            Command = sizeSelector.CustomSizeCommand,
            ItemType = HeaderContextMenuItemType.CustomSize
        });

        // The custom value row exists only once a custom size has been set, and it reuses
        // SelectSizeCommand, so choosing it behaves like picking any other size.
        if (sizeSelector.CustomSize.HasValue)
        {
            MenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(sizeSelector.CustomSize.Value),
                Command = sizeSelector.SelectSizeCommand,
                CommandParameter = sizeSelector.CustomSize.Value,
                IsCheckable = true,
                IsChecked = sizeSelector.CustomSize.Value.Equals(sizeSelector.SelectedSize),
                ItemType = HeaderContextMenuItemType.CustomSizeValue
            });
        }
    }

    private void AddMissingFontItems(IPresentationHeaderVM viewModel)
    {
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("ISSUE_RESOLVER_FONTS_title"),
            Command = viewModel.ResolveMissingFontsCommand,
            ItemType = HeaderContextMenuItemType.ResolveFonts
        });
    }

    /// <summary>
    /// In the combined case the size entries are built into their own list and attached as
    /// SubMenuItems of a single resize item, keeping the top level short: resize, separator,
    /// resolve fonts.
    /// </summary>
    private void AddCombinedItems(IPresentationHeaderVM viewModel)
    {
        // Resize item with submenu
        var resizeItem = new HeaderContextMenuItem
        {
            Header = localization.Get("PRESENTATION_HEADER_RESIZE_title"),
            ItemType = HeaderContextMenuItemType.ResizeSubmenu,
            SubMenuItems = CreateSizeSelectorSubMenuItems(viewModel)
        };
        MenuItems.Add(resizeItem);

        // Separator
        MenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Resolve missing fonts
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("ISSUE_RESOLVER_FONTS_title"),
            Command = viewModel.ResolveMissingFontsCommand,
            ItemType = HeaderContextMenuItemType.ResolveFonts
        });
    }

    /// <summary>
    /// Yields the same sequence as AddSizeSelectorItems, but into a fresh list that is returned
    /// instead of MenuItems, so a change to one section has to be made in both methods to keep the
    /// flat and nested menus alike.
    /// </summary>
    private List<HeaderContextMenuItem> CreateSizeSelectorSubMenuItems(IPresentationHeaderVM viewModel)
    {
        var items = new List<HeaderContextMenuItem>();
        var sizeSelector = viewModel.SizeSelector;

        // Target Screens section
        items.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        foreach (var screen in sizeSelector.TargetScreens)
        {
            items.Add(new HeaderContextMenuItem
            {
                Header = FormatScreenResolution(screen),
                Command = sizeSelector.SelectSizeCommand,
                CommandParameter = screen.TotalSize,
                IsCheckable = true,
                IsChecked = screen.TotalSize.Equals(sizeSelector.SelectedSize),
                ItemType = HeaderContextMenuItemType.TargetScreen
            });
        }

        // Separator
        items.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Common Sizes section
        items.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        foreach (var size in sizeSelector.CommonSizes)
        {
            items.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(size),
                Command = sizeSelector.SelectSizeCommand,
                CommandParameter = size,
                IsCheckable = true,
                IsChecked = size.Equals(sizeSelector.SelectedSize),
                ItemType = HeaderContextMenuItemType.CommonSize
            });
        }

        // Separator
        items.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Custom Size section
        items.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("PRESENTATION_HEADER_RESIZE_title"),
            Command = sizeSelector.CustomSizeCommand,
            ItemType = HeaderContextMenuItemType.CustomSize
        });

        if (sizeSelector.CustomSize.HasValue)
        {
            items.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(sizeSelector.CustomSize.Value),
                Command = sizeSelector.SelectSizeCommand,
                CommandParameter = sizeSelector.CustomSize.Value,
                IsCheckable = true,
                IsChecked = sizeSelector.CustomSize.Value.Equals(sizeSelector.SelectedSize),
                ItemType = HeaderContextMenuItemType.CustomSizeValue
            });
        }

        return items;
    }

    /// <summary>
    /// A null screen name becomes empty, so the label then starts with ": ". A screen named Main
    /// with a total of 1920.0 by 1080.0 reads "Main: 1920 x 1080".
    /// </summary>
    private static string FormatScreenResolution(ProPresenter.DO.OutputConfiguration.ScreenArrangementBase screen)
    {
        var name = screen.Name ?? "";
        Vector2<double> size = screen.TotalSize;
        // The int casts truncate toward zero, so a width of 1919.7 is shown as 1919 and never
        // rounded up.
        return $"{name}: {(int)size.X} x {(int)size.Y}";
    }

    /// <summary>
    /// Uses the same truncating format as screen labels, without a name prefix, for common and
    /// custom sizes.
    /// </summary>
    private static string FormatResolution(Vector2<double> size)
    {
        return $"{(int)size.X} x {(int)size.Y}";
    }
}
