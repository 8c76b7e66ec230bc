/*
 * Code-behind for a router master strip that exposes mute, solo, button-visibility and auto-only
 * flags as dependency properties for binding, and turns the auto-map and clear-map button clicks
 * into argument-free events that a parent can subscribe to.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.Controls.Audio;

public partial class RouterMasterControl : UserControl
{
    /// <summary>
    /// Muted and SoloActive default to false and bind two-way by default, so a markup binding
    /// writes user toggles back to its source without setting a mode.
    /// </summary>
    public static readonly DependencyProperty MutedProperty = DependencyProperty.Register(nameof(Muted), typeof(bool), typeof(RouterMasterControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public bool Muted { get => (bool)GetValue(MutedProperty); set => SetValue(MutedProperty, value); }

    public static readonly DependencyProperty SoloActiveProperty = DependencyProperty.Register(nameof(SoloActive), typeof(bool), typeof(RouterMasterControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public bool SoloActive { get => (bool)GetValue(SoloActiveProperty); set => SetValue(SoloActiveProperty, value); }

    /// <summary>
    /// Registered without metadata, so it defaults to false and binds one-way unless the markup
    /// sets a mode.
    /// </summary>
    public static readonly DependencyProperty ShowMuteAndSoloButtonsProperty = DependencyProperty.Register("ShowMuteAndSoloButtons", typeof(bool), typeof(RouterMasterControl));
    public bool ShowMuteAndSoloButtons { get => (bool)GetValue(ShowMuteAndSoloButtonsProperty); set => SetValue(ShowMuteAndSoloButtonsProperty, value); }

    /// <summary>
    /// The None option keeps bindings one-way unless stated.
    /// </summary>
    public static readonly DependencyProperty AutoOnlyProperty = DependencyProperty.Register(nameof(AutoOnly), typeof(bool), typeof(RouterMasterControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None));
    public bool AutoOnly { get => (bool)GetValue(AutoOnlyProperty); set => SetValue(AutoOnlyProperty, value); }

    public RouterMasterControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// With no subscriber, the null-conditional invoke makes a click do nothing.
    /// </summary>
    public event Action AutoMap;

    private void AutoMapClicked(object sender, RoutedEventArgs e)
    {
        AutoMap?.Invoke();
    }

    public event Action ClearMap;

    private void ClearMapClicked(object sender, RoutedEventArgs e)
    {
        ClearMap?.Invoke();
    }
}
