/*
 * Code-behind for a view that loads its XAML and exposes a read-only list of string key-value
 * pairs through the Licenses dependency property for binding.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ProPresenter.UI.ThirdParty;

/// <summary>
/// Interaction logic for ThirdPartyViewer.xaml
/// </summary>
public partial class ThirdPartyViewer : UserControl
{
  /// <summary>
  /// The field name differs, but the property is registered as "Licenses", which is the name
  /// bindings must use.
  /// </summary>
  public static readonly DependencyProperty LicenseAgreementCollectionProperty = DependencyProperty.Register(nameof (Licenses), typeof (IReadOnlyList<KeyValuePair<string, string>>), typeof (ThirdPartyViewer));

  public IReadOnlyList<KeyValuePair<string, string>> Licenses
  {
    get => (IReadOnlyList<KeyValuePair<string, string>>) this.GetValue(ThirdPartyViewer.LicenseAgreementCollectionProperty);
    set => this.SetValue(ThirdPartyViewer.LicenseAgreementCollectionProperty, (object) value);
  }

  public ThirdPartyViewer() => this.InitializeComponent();
}
