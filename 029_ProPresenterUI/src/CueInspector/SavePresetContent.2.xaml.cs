/*
 * Dialog content that holds the name for a new preset and puts keyboard focus in its name text box
 * once it has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.CueInspector;

/// <summary>
/// Interaction logic for SavePresetContent.xaml
/// </summary>
public partial class SavePresetContent
{
    /// <summary>
    /// Binds two-way by default, so the typed name flows back to the binding source; it starts as
    /// an empty string.
    /// </summary>
    public static readonly DependencyProperty PresetNameProperty = DependencyProperty.Register(
        "PresetName", typeof(string), typeof(SavePresetContent),
        new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
    );

    public string PresetName
    {
        get => (string)GetValue(PresetNameProperty);
        set => SetValue(PresetNameProperty, value);
    }

    public SavePresetContent()
    {
        this.InitializeComponent();
        this.Loaded += OnLoaded;
    }

    /// <summary>
    /// Focus is set on Loaded so the text box is already part of the loaded visual tree.
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e) => this.PresetNameTb.Focus();
}
