namespace ProPresenter.UI.SlideEditor
{
	/// <summary>
	///  editor settings for grids
	/// </summary>
	public partial class GridSettingsControl
	{
		/// <summary>
		/// InitializeComponent loads the XAML layout, so it must run before any named element is
		/// touched.
		/// </summary>
		public GridSettingsControl()
		{
			InitializeComponent();
		}
	}
}
