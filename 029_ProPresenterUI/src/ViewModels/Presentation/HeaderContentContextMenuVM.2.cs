/*
 * Builds the items of a presentation header's context menu from the header view model's state.
 * BuildMenuItems clears MenuItems and picks one of three layouts. When the size is not configured
 * it shows the size choices alone. When fonts are missing it shows a single fonts-resolution item.
 * When both apply it shows a resize submenu, then a separator, then the fonts item. The size
 * choices are built by two matching routines: one writes straight into MenuItems and the other
 * into a new list that becomes the submenu's children. Menu text comes from the injected
 * localization service, and sizes are shown as truncated whole-number width x height.
 */
using System.Windows;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Localization.Services;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.PresentationView.Headers;

namespace ProPresenter.UI.ViewModels.Presentation;

public class HeaderContentContextMenuVM(ILocalization localization)
    : NotifyPropertyChangedBase, IHeaderContentContextMenuVM
{
    /// <summary>
    /// A plain List whose reference never changes; it is rebuilt in place on each BuildMenuItems
    /// call.
    /// </summary>
    public List<HeaderContextMenuItem> MenuItems { get; } = [];

    public void BuildMenuItems(IPresentationHeaderVM viewModel)
    {
        // Clearing first means the result reflects only the current state. When the size is
        // configured and no fonts are missing, none of the branches below runs and the menu stays
        // empty.
        MenuItems.Clear();

        var needsSizeChange = !viewModel.SizeIsConfigured;
        var hasMissingFonts = viewModel.HasMissingFonts;

        // If only size needs configuration, show only size selector
        if (needsSizeChange && !hasMissingFonts)
        {
            AddSizeSelectorItems(viewModel);
        }
        // If only missing fonts issue, show only fonts resolution
        else if (!needsSizeChange && hasMissingFonts)
        {
            AddMissingFontItems(viewModel);
        }
        // If both issues exist, show combined menu
        else if (needsSizeChange && hasMissingFonts)
        {
            AddCombinedItems(viewModel);
        }

        // Raised after every rebuild, including the empty case, because the list itself raises no
        // change events and the property reference stays the same.
        OnPropertyChanged(nameof(MenuItems));
    }

    /// <summary>
    /// Appends, in order: a disabled bold header, one checkable item per target screen, a
    /// separator, a second header, one checkable item per common size, a separator, the custom-size
    /// action, and, if a custom size exists, a checkable item for it. Every checkable item sends
    /// its size as the parameter of SelectSizeCommand and is checked when that size equals
    /// SelectedSize.
    /// </summary>
    private void AddSizeSelectorItems(IPresentationHeaderVM viewModel)
    {
        var sizeSelectorVM = viewModel.SizeSelector;

        // Screen sizes header
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        // Add screen sizes
        foreach (var screen in sizeSelectorVM.TargetScreens)
        {
            var resolution = FormatScreenResolution(screen);
            // The parameter is the screen's TotalSize, the same value that the label and the check
            // state are derived from.
            MenuItems.Add(new HeaderContextMenuItem
            {
                Header = resolution,
                Command = sizeSelectorVM.SelectSizeCommand,
                CommandParameter = screen.TotalSize,
                IsCheckable = true,
                IsChecked = screen.TotalSize.Equals(sizeSelectorVM.SelectedSize),
                ItemType = HeaderContextMenuItemType.TargetScreen
            });
        }

        // Separator
        MenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Common sizes header
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        // Add common sizes
        foreach (var commonSize in sizeSelectorVM.CommonSizes)
        {
            MenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(commonSize),
                Command = sizeSelectorVM.SelectSizeCommand,
                CommandParameter = commonSize,
                IsCheckable = true,
                IsChecked = commonSize.Equals(sizeSelectorVM.SelectedSize),
                ItemType = HeaderContextMenuItemType.CommonSize
            });
        }

        // Separator
        MenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Custom size action
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("PRESENTATION_HEADER_RESIZE_title"),
            Command = sizeSelectorVM.CustomSizeCommand,
            ItemType = HeaderContextMenuItemType.CustomSize
        });

        // Add current custom size if it exists
        if (sizeSelectorVM.CustomSize is { } customSize)
        {
            // Shown only when CustomSize is non-null. It reuses SelectSizeCommand like the preset
            // sizes, while the action above it uses CustomSizeCommand with no parameter.
            MenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(customSize),
                Command = sizeSelectorVM.SelectSizeCommand,
                CommandParameter = customSize,
                IsCheckable = true,
                IsChecked = customSize.Equals(sizeSelectorVM.SelectedSize),
                ItemType = HeaderContextMenuItemType.CustomSizeValue
            });
        }
    }

    /// <summary>
    /// A single entry bound to the header's ResolveMissingFontsCommand, used when the size is
    /// already configured.
    /// </summary>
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
    /// Nests the size choices in one submenu, titled with the same resize key as the custom-size
    /// action. It then adds a separator and the same fonts item that AddMissingFontItems adds.
    /// </summary>
    private void AddCombinedItems(IPresentationHeaderVM viewModel)
    {
        // Resize submenu
        var resizeSubMenu = new HeaderContextMenuItem
        {
            Header = localization.Get("PRESENTATION_HEADER_RESIZE_title"),
            ItemType = HeaderContextMenuItemType.ResizeSubmenu,
            SubMenuItems = CreateSizeSelectorSubMenuItems(viewModel)
        };
        MenuItems.Add(resizeSubMenu);

        // Separator
        MenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Fix fonts
        MenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("ISSUE_RESOLVER_FONTS_title"),
            Command = viewModel.ResolveMissingFontsCommand,
            ItemType = HeaderContextMenuItemType.ResolveFonts
        });
    }

    /// <summary>
    /// Produces the same sequence as AddSizeSelectorItems but returns it as a new list instead of
    /// touching MenuItems, so it can become SubMenuItems. A change to one layout needs the same
    /// change in the other.
    /// </summary>
    private List<HeaderContextMenuItem> CreateSizeSelectorSubMenuItems(IPresentationHeaderVM viewModel)
    {
        var subMenuItems = new List<HeaderContextMenuItem>();
        var sizeSelectorVM = viewModel.SizeSelector;

        // Screen sizes header
        subMenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        // Add screen sizes
        foreach (var screen in sizeSelectorVM.TargetScreens)
        {
            var resolution = FormatScreenResolution(screen);
            subMenuItems.Add(new HeaderContextMenuItem
            {
                Header = resolution,
                Command = sizeSelectorVM.SelectSizeCommand,
                CommandParameter = screen.TotalSize,
                IsCheckable = true,
                IsChecked = screen.TotalSize.Equals(sizeSelectorVM.SelectedSize),
                ItemType = HeaderContextMenuItemType.TargetScreen
            });
        }

        // Separator
        subMenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Common sizes header
        subMenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label"),
            IsEnabled = false,
            FontWeight = FontWeights.Bold,
            ItemType = HeaderContextMenuItemType.Header
        });

        // Add common sizes
        foreach (var commonSize in sizeSelectorVM.CommonSizes)
        {
            subMenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(commonSize),
                Command = sizeSelectorVM.SelectSizeCommand,
                CommandParameter = commonSize,
                IsCheckable = true,
                IsChecked = commonSize.Equals(sizeSelectorVM.SelectedSize),
                ItemType = HeaderContextMenuItemType.CommonSize
            });
        }

        // Separator
        subMenuItems.Add(new HeaderContextMenuItem { ItemType = HeaderContextMenuItemType.Separator });

        // Custom size action
        subMenuItems.Add(new HeaderContextMenuItem
        {
            Header = localization.Get("PRESENTATION_HEADER_RESIZE_title"),
            Command = sizeSelectorVM.CustomSizeCommand,
            ItemType = HeaderContextMenuItemType.CustomSize
        });

        // Add current custom size if it exists
        if (sizeSelectorVM.CustomSize is { } customSize)
        {
            subMenuItems.Add(new HeaderContextMenuItem
            {
                Header = FormatResolution(customSize),
                Command = sizeSelectorVM.SelectSizeCommand,
                CommandParameter = customSize,
                IsCheckable = true,
                IsChecked = customSize.Equals(sizeSelectorVM.SelectedSize),
                ItemType = HeaderContextMenuItemType.CustomSizeValue
            });
        }

        return subMenuItems;
    }

    private static string FormatScreenResolution(ScreenArrangementBase screen)
    {
        // A null name becomes empty, so a nameless 1920 by 1080 screen reads ": 1920 x 1080".
        var name = screen.Name ?? "";
        var size = screen.TotalSize;
        // The int casts truncate toward zero, so a width of 1279.9 shows as 1279. Two sizes
        // differing only in fractions therefore get the same label, while the check state still
        // compares exact values.
        return $"{name}: {(int)size.X} x {(int)size.Y}";
    }

    private static string FormatResolution(Vector2<double> size)
    {
        // Same truncation as FormatScreenResolution without the name prefix; for example, (1920,
        // 1080) gives 1920 x 1080.
        return $"{(int)size.X} x {(int)size.Y}";
    }
}
