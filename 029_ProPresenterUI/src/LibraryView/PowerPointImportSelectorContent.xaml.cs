/*
 * Backs a user control with one bindable flag, IgnoreBackgrounds, which is false unless set and
 * can be driven from XAML bindings or styles.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.LibraryView;

/// <summary>
/// Interaction logic for PowerPointImportSelectorContent.xaml
/// </summary>
public partial class PowerPointImportSelectorContent : UserControl
{

    #region Dependencies

    /// <summary>
    /// The wrapper property only forwards to GetValue and SetValue, so values set through bindings
    /// or styles reach it too.
    /// </summary>
    private static readonly DependencyProperty IgnoreBackgroundsProperty =
        DependencyProperty.Register(nameof(IgnoreBackgrounds), typeof(bool), typeof(PowerPointImportSelectorContent), new PropertyMetadata(false));
    public bool IgnoreBackgrounds
    {
        get => (bool)GetValue(IgnoreBackgroundsProperty);
        set => SetValue(IgnoreBackgroundsProperty, value);
    }

    #endregion Dependencies

    public PowerPointImportSelectorContent()
    {
        InitializeComponent();
    }
}
