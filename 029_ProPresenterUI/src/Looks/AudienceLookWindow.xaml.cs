using System.Windows;
using Pro.UI.Controls.Windowing;
namespace ProPresenter.UI.Looks;
/// <summary>
/// The window for AudienceLooks.
/// </summary>
public partial class AudienceLookWindow : ChromedWindow
{
    /// <summary>
    /// Creates a new <see cref="AudienceLookWindow"/>.
    /// </summary>
    public AudienceLookWindow() => InitializeComponent();
}
