using System.Windows;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Web;

namespace ProPresenter.UI.Registration;

/// <summary>
/// The in-app store window: it shows the store page at InAppLink for the given store type. The
/// purchase result is kept by the data context, not by the window.
/// </summary>
public partial class PurchaseWindow : ChromedWindow
{
	public static readonly DependencyProperty InAppLinkProperty = DependencyProperty.Register(nameof(InAppLink), typeof(string), typeof(PurchaseWindow));

	public static readonly DependencyProperty StoreTypeProperty = DependencyProperty.Register(nameof(StoreType), typeof(InAppStoreType), typeof(PurchaseWindow));

	public PurchaseWindow()
	{
		InitializeComponent();
	}

	public string InAppLink
	{
		get => (string)GetValue(InAppLinkProperty);
		set => SetValue(InAppLinkProperty, value);
	}

	public InAppStoreType StoreType
	{
		get => (InAppStoreType)GetValue(StoreTypeProperty);
		set => SetValue(StoreTypeProperty, value);
	}
}
