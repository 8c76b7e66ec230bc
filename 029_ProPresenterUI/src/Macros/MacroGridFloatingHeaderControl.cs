/*
 * Keeps the macro grid scrolled to newly created macros. The header listens for NewMacroAdded on
 * whatever macro group is its DataContext, and moves that subscription when the DataContext
 * changes. For each new macro it scrolls the panel to the macro and starts renaming it.
 */
using ProPresenter.DO;
using ProPresenter.UI.FloatingHeaders;
using ProPresenter.UI.Thumbnails;


using System.Windows.Controls;
using System.Windows;
using ProPresenter.UI.ViewModels.Macros;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.Macros
{
    public class MacroGridFloatingHeaderControl : FlatFloatingHeaderControl
    {
        public static readonly DependencyProperty PanelProperty =
            DependencyProperty.Register(nameof(Panel), typeof(MacroGridPanel), typeof(MacroGridFloatingHeaderControl));
        public MacroGridPanel Panel
        {
            get => (MacroGridPanel)GetValue(PanelProperty);
            set => SetValue(PanelProperty, value);
        }

        public MacroGridFloatingHeaderControl()
        {
            DataContextChanged += MacroGridFloatingHeaderControl_DataContextChanged;
        }
        private void MacroGridFloatingHeaderControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is IMacroGroupVM oldVM)
                oldVM.NewMacroAdded -= OnNewMacroAdded;
            if (e.NewValue is IMacroGroupVM newVM)
                newVM.NewMacroAdded += OnNewMacroAdded;
        }

        private void OnNewMacroAdded(IMacroItemVM item)
        {
            if (item is null) return;

            // Forces a layout pass so the panel has placed the new item before its bounds are
            // read.
            UpdateLayout();

            // Panel must already be set when this runs, because it is used without a null check.
            var bounds = Panel.GetThumbnailBounds(item);
            CalculateOffsets(Panel, bounds, out double left, out double top);
            ScrollIntoView(Panel, left, top, false);

            Panel.FocusAndRenameItem(item);
        }

    }
}
