/*
 * A chromed window with no code beyond loading its markup.
 */
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.CloudOnboarding;

public partial class CloudTeaseWindow : ChromedWindow
{
	public CloudTeaseWindow()
	{
		InitializeComponent();
	}
}
