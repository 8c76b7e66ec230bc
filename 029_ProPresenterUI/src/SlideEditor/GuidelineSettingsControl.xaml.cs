namespace ProPresenter.UI.SlideEditor
{
	/// <summary>
	///  Interaction logic for GuidelineSettingsControl.xaml
	/// </summary>
	public partial class GuidelineSettingsControl 
	{
		public GuidelineSettingsControl()
		{
			// The XAML layout has to be loaded before any named element of this control is used.
			this.InitializeComponent();
		}
	}
}
