/*
 * Chromed window that shows the action palette, with content defined in XAML. It exposes Devices
 * and IsHlsStreamMediaEnabled as dependency properties so its markup or owner can bind them.
 */
using System.Windows;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.Actions;
using Pro.Common;
using Pro.Common.Collections;
using Pro.CoreApplication;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Localization;
using Pro.Reporting;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;
using Pro.UI.DragDropHelper;

using Point = System.Windows.Point;

namespace ProPresenter.UI.ActionPalette;

/// <summary>
/// View for action palette
/// </summary>
public partial class ActionPaletteView : ChromedWindow {

    #region Construction
    public ActionPaletteView() {
        InitializeComponent();
    }
    #endregion
    #region Dependency Property
    public DeviceCollection Devices {
        get => (DeviceCollection)GetValue(DevicesProperty);
        set => SetValue(DevicesProperty, value);
    }
    public bool IsHlsStreamMediaEnabled {
        get => (bool)GetValue(IsHlsStreamMediaEnabledProperty);
        set => SetValue(IsHlsStreamMediaEnabledProperty, value);
    }
    /// <summary>
    /// Registered without metadata, so Devices is null until set and no change callback runs;
    /// values reach the view only through bindings.
    /// </summary>
    public static readonly DependencyProperty DevicesProperty =
            DependencyProperty.Register(nameof(Devices), typeof(DeviceCollection), typeof(ActionPaletteView));
    /// <summary>
    /// Also registered without metadata, so it reads false until something sets or binds it.
    /// </summary>
    public static readonly DependencyProperty IsHlsStreamMediaEnabledProperty = DependencyProperty.Register(nameof(IsHlsStreamMediaEnabled), typeof(bool), typeof(ActionPaletteView));
    #endregion
}
