/*
 * Stands in as an ordinary element for a popup of type T. It creates one T and, in its
 * constructor, two-way binds a fixed list of that popup's properties to same-named properties on
 * itself. Setting IsOpen, Placement, offsets or sizes on the proxy therefore drives the inner
 * popup, and changes made by the popup flow back. For each listed property, SetupPopupBinding
 * looks for a public static field on T named after it plus "Property", and binds only when that
 * field holds a DependencyProperty. AllowBind lets derived types drop entries, and Opened and
 * Closed subscriptions go straight to the inner popup.
 */
using Pro.Common.Utility;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace Pro.UI.Controls;

/// <summary>
/// Content written inside the proxy in XAML sets Child, which the constructor binds to the inner
/// popup's Child.
/// </summary>
[ContentProperty(nameof(Child))]
public class ProxyPopup<T>
    : FrameworkElement, IPopup
    where T : FrameworkElement, IPopup, new()
{

    public static readonly DependencyProperty ChildProperty = DependencyProperty.Register(nameof(Child), typeof(UIElement), typeof(ProxyPopup<T>));

    public static readonly DependencyProperty AllowsTransparencyProperty = DependencyProperty.Register(nameof(AllowsTransparency), typeof(bool), typeof(ProxyPopup<T>));

    public static readonly DependencyProperty HorizontalOffsetProperty = DependencyProperty.Register(nameof(HorizontalOffset), typeof(double), typeof(ProxyPopup<T>));

    public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(nameof(IsOpen), typeof(bool), typeof(ProxyPopup<T>));

    /// <summary>
    /// Placement defaults to Bottom and StaysOpen to true, matching WPF Popup's defaults, so an
    /// unset proxy does not change the popup's usual behavior when the two-way bindings push values
    /// across.
    /// </summary>
    public static readonly DependencyProperty PlacementProperty = DependencyProperty.Register(nameof(Placement), typeof(PlacementMode), typeof(ProxyPopup<T>), new FrameworkPropertyMetadata(PlacementMode.Bottom));

    public static readonly DependencyProperty PlacementTargetProperty = DependencyProperty.Register(nameof(PlacementTarget), typeof(UIElement), typeof(ProxyPopup<T>));

    public static readonly DependencyProperty StaysOpenProperty = DependencyProperty.Register(nameof(StaysOpen), typeof(bool), typeof(ProxyPopup<T>), new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty VerticalOffsetProperty = DependencyProperty.Register(nameof(VerticalOffset), typeof(double), typeof(ProxyPopup<T>));

    public static readonly DependencyProperty SendKeyEventsToMainWindowProperty = DependencyProperty.Register(nameof(SendKeyEventsToMainWindow), typeof(bool), typeof(ProxyPopup<T>), new FrameworkPropertyMetadata(true));

    public UIElement Child
    {
        get { return (UIElement)GetValue(ProxyPopup<T>.ChildProperty); }
        set { SetValue(ProxyPopup<T>.ChildProperty, value); }
    }

    public bool AllowsTransparency
    {
        get { return (bool)GetValue(ProxyPopup<T>.AllowsTransparencyProperty); }
        set { SetValue(ProxyPopup<T>.AllowsTransparencyProperty, value); }
    }

    public double HorizontalOffset
    {
        get { return (double)GetValue(ProxyPopup<T>.HorizontalOffsetProperty); }
        set { SetValue(ProxyPopup<T>.HorizontalOffsetProperty, value); }
    }

    /// <summary>
    /// Because the binding is two-way, IsOpen here turns false when the inner popup closes itself,
    /// for example when StaysOpen is false and the user clicks elsewhere.
    /// </summary>
    public bool IsOpen
    {
        get { return (bool)GetValue(ProxyPopup<T>.IsOpenProperty); }
        set { SetValue(ProxyPopup<T>.IsOpenProperty, value); }
    }

    public PlacementMode Placement
    {
        get { return (PlacementMode)GetValue(ProxyPopup<T>.PlacementProperty); }
        set { SetValue(ProxyPopup<T>.PlacementProperty, value); }
    }

    public UIElement PlacementTarget
    {
        get { return (UIElement)GetValue(ProxyPopup<T>.PlacementTargetProperty); }
        set { SetValue(ProxyPopup<T>.PlacementTargetProperty, value); }
    }

    public bool StaysOpen
    {
        get { return (bool)GetValue(ProxyPopup<T>.StaysOpenProperty); }
        set { SetValue(ProxyPopup<T>.StaysOpenProperty, value); }
    }

    public double VerticalOffset
    {
        get { return (double)GetValue(ProxyPopup<T>.VerticalOffsetProperty); }
        set { SetValue(ProxyPopup<T>.VerticalOffsetProperty, value); }
    }

    public bool SendKeyEventsToMainWindow
    {
        get { return (bool)GetValue(ProxyPopup<T>.SendKeyEventsToMainWindowProperty); }
        set { SetValue(ProxyPopup<T>.SendKeyEventsToMainWindowProperty, value); }
    }

    protected internal T PopupControl
    {
        get { return this._popup; }
    }

    /// <summary>
    /// Handlers attach directly to the inner popup, so the sender they receive is that popup, not
    /// this proxy.
    /// </summary>
    public event EventHandler Closed
    {
        add { this._popup.Closed += value; }
        remove { this._popup.Closed -= value; }
    }

    public event EventHandler Opened
    {
        add { this._popup.Opened += value; }
        remove { this._popup.Opened -= value; }
    }

    /// <summary>
    /// Created by the field initializer, which runs before the constructor body, so the bindings
    /// set up there and the event accessors have an instance to work on.
    /// </summary>
    private readonly T _popup = new();

    HorizontalAlignment IPopup.HorizontalAlignment
    {
        get => base.HorizontalAlignment;
        set => base.HorizontalAlignment = value;
    }

    VerticalAlignment IPopup.VerticalAlignment
    {
        get => base.VerticalAlignment;
        set => base.VerticalAlignment = value;
    }

    double IPopup.Width
    {
        get => base.Width;
        set => base.Width = value;
    }

    double IPopup.Height
    {
        get => base.Height;
        set => base.Height = value;
    }

    double IPopup.MinWidth
    {
        get => base.MinWidth;
        set => base.MinWidth = value;
    }

    double IPopup.MaxWidth
    {
        get => base.MaxWidth;
        set => base.MaxWidth = value;
    }

    double IPopup.MinHeight
    {
        get => base.MinHeight;
        set => base.MinHeight = value;
    }

    double IPopup.MaxHeight
    {
        get => base.MaxHeight;
        set => base.MaxHeight = value;
    }

    public ProxyPopup()
    {
        SetupPopupBinding(Popup.ChildProperty);
        SetupPopupBinding(Popup.AllowsTransparencyProperty);
        SetupPopupBinding(FrameworkElement.HorizontalAlignmentProperty);
        SetupPopupBinding(Popup.HorizontalOffsetProperty);
        SetupPopupBinding(Popup.IsOpenProperty);
        SetupPopupBinding(Popup.PlacementProperty);
        SetupPopupBinding(Popup.PlacementTargetProperty);
        SetupPopupBinding(Popup.StaysOpenProperty);
        SetupPopupBinding(FrameworkElement.VerticalAlignmentProperty);
        SetupPopupBinding(Popup.VerticalOffsetProperty);
        SetupPopupBinding(FrameworkElement.WidthProperty);
        SetupPopupBinding(FrameworkElement.HeightProperty);
        SetupPopupBinding(FrameworkElement.MinWidthProperty);
        SetupPopupBinding(FrameworkElement.MaxWidthProperty);
        SetupPopupBinding(FrameworkElement.MinHeightProperty);
        SetupPopupBinding(FrameworkElement.MaxHeightProperty);
        SetupPopupBinding(ProxyPopup<T>.SendKeyEventsToMainWindowProperty);
    }

    /// <summary>
    /// Called from the base constructor for each listed property, so an override runs before the
    /// derived constructor body and must not rely on state that body sets. Returning false leaves
    /// that property unlinked.
    /// </summary>
    protected virtual bool AllowBind(DependencyProperty dp)
    {
        return true;
    }

    private void SetupPopupBinding(DependencyProperty dp)
    {
        if (!AllowBind(dp))
        {
            return;
        }

        // For example, Popup.IsOpenProperty, whose Name is "IsOpen", leads to a field named
        // IsOpenProperty on T. The lookup uses only the name, so the property bound is the one T's
        // field holds.
        System.Reflection.FieldInfo? fieldInfo = ReflectionHelper.GetField<T>(dp.Name + "Property", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);

        if (fieldInfo is object && fieldInfo.FieldType == typeof(DependencyProperty))
        {
            SetupBinding((DependencyProperty)fieldInfo.GetValue(null)!);
        }
    }

    /// <summary>
    /// Binds dp on the inner popup to the path of the same name on this proxy, so the proxy needs a
    /// readable property with that name. A null dp is ignored, which covers a reflected field that
    /// holds no value.
    /// </summary>
    protected void SetupBinding(DependencyProperty dp)
    {
        if (dp is null) { return; }

        _popup.SetBinding(dp, new Binding(dp.Name) { Source = this, Mode = BindingMode.TwoWay });
    }
}
