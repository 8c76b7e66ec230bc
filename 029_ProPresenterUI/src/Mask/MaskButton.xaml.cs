/*
 * A button that carries a collection of mask cues, the selected cue, and commands to select, edit
 * and add masks, all as bindable dependency properties. The constructor gives it a default select
 * command that writes the chosen cue into SelectedMask. SelectedMask binds two-way by default, so
 * the choice flows back to the bound source. ContextMenu_Opened refreshes the context menu's
 * items.
 */
using ProPresenter.DO.Cues;
using ProPresenter.UI.Commands;
using Pro.UI.Components;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Mask;

/// <summary>
/// Interaction logic for MaskButton.xaml
/// </summary>
public partial class MaskButton : Button
{
    /// <summary>
    /// Two-way by default, so a selection made through SelectMaskCommand updates a bound view-model
    /// property even when the binding sets no Mode.
    /// </summary>
    public static readonly DependencyProperty SelectedMaskProperty = DependencyProperty.Register(
       nameof(SelectedMask),
       typeof(SlideCue),
       typeof(MaskButton),
       new FrameworkPropertyMetadata(default, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    public static readonly DependencyProperty MasksProperty = DependencyProperty.Register(
        nameof(Masks),
        typeof(IEnumerable<SlideCue>),
        typeof(MaskButton)
    );

    /// <summary>
    /// No default value is registered; the constructor assigns a local value instead.
    /// </summary>
    public static readonly DependencyProperty SelectMaskCommandProperty = DependencyProperty.Register(
        nameof(SelectMaskCommand),
        typeof(ICommand<SlideCue>),
        typeof(MaskButton)
    );

    public static readonly DependencyProperty EditMasksCommandProperty = DependencyProperty.Register(
        nameof(EditMasksCommand),
        typeof(ICommand<ShowSource>),
        typeof(MaskButton)
    );

    public static readonly DependencyProperty AddNewMaskCommandProperty = DependencyProperty.Register(
        nameof(AddNewMaskCommand),
        typeof(ICommand),
        typeof(MaskButton)
    );


    /// <summary>
    /// The value selected by the user.
    /// </summary>
    public SlideCue? SelectedMask
    {
        get => (SlideCue?)GetValue(SelectedMaskProperty);
        set => SetValue(SelectedMaskProperty, value);
    }

    /// <summary>
    /// A collection of masks.
    /// </summary>
    public IEnumerable<SlideCue> Masks
    {
        get => (IEnumerable<SlideCue>)GetValue(MasksProperty);
        set => SetValue(MasksProperty, value);
    }

    /// <summary>
    /// A command that sets the selected mask.
    /// </summary>
    public Pro.UI.Components.ICommand<SlideCue> SelectMaskCommand
    {
        get => (Pro.UI.Components.ICommand<SlideCue>)GetValue(SelectMaskCommandProperty);
        set => SetValue(SelectMaskCommandProperty, value);
    }

    public Pro.UI.Components.ICommand<ShowSource>? EditMasksCommand
    {
        get => (Pro.UI.Components.ICommand<ShowSource>?)GetValue(EditMasksCommandProperty);
        set => SetValue(EditMasksCommandProperty, value);
    }

    public ICommand? AddNewMaskCommand
    {
        get => (ICommand?)GetValue(AddNewMaskCommandProperty);
        set => SetValue(AddNewMaskCommandProperty, value);
    }

    public MaskButton()
    {
        // This is only a local default; a binding or value set later on SelectMaskCommand replaces
        // it, and then selecting no longer writes SelectedMask here.
        SelectMaskCommand = new RelayCommand<SlideCue>(c => SetValue(SelectedMaskProperty, c));
        InitializeComponent();
    }

    private void ContextMenu_Opened(object sender, RoutedEventArgs e)
    {
        // Regenerates the item views from the source on every opening, so changes to a source
        // collection that raises no change notifications still appear.
        ContextMenu.Items.Refresh();
    }
}
