/*
 * User control whose layout lives in XAML. Like the palette window, it declares Devices and
 * IsHlsStreamMediaEnabled dependency properties, registered here on ActionPanel so they can be set
 * or bound separately from the window's.
 */
using System.Windows;
using System.Windows.Controls;

using Point = System.Windows.Point;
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
using Pro.UI.DragDropHelper;

namespace ProPresenter.UI.ActionPalette;

/// <summary>
/// Interaction logic for ActionPanel.xaml
/// </summary>
public partial class ActionPanel: UserControl {

    #region Construction
    
    public ActionPanel() {
        InitializeComponent();
    }
    
    #endregion
    #region Dependency Property
    
    public DeviceCollection Devices {
        get { return (DeviceCollection)GetValue(DevicesProperty); }
        set { SetValue(DevicesProperty, value); }
    }

    public bool IsHlsStreamMediaEnabled {
        get { return (bool)GetValue(IsHlsStreamMediaEnabledProperty); }
        set { SetValue(IsHlsStreamMediaEnabledProperty, value); }
    }
    
    /// <summary>
    /// Registered without metadata: Devices is null until set, and no callback reacts to changes;
    /// consumers read it through bindings.
    /// </summary>
    public static readonly DependencyProperty DevicesProperty =
        DependencyProperty.Register(nameof(Devices), typeof(DeviceCollection), typeof(ActionPanel));
    
    /// <summary>
    /// Registered without metadata, so it stays false until set or bound.
    /// </summary>
    public static readonly DependencyProperty IsHlsStreamMediaEnabledProperty = DependencyProperty.Register(nameof(IsHlsStreamMediaEnabled), typeof(bool), typeof(ActionPanel));
    
    #endregion
}
