namespace ProPresenter.UI.ViewModels.TestPattern
{
	/// <summary>
	/// The owner of the test pattern window, which the test pattern view model asks to show or
	/// hide it.
	/// </summary>
	public interface ITestPatternWindowHost
	{
		/// <summary>
		/// Returns whether the window reached the requested state.
		/// </summary>
		bool SetTestPatternWindowVisibility(bool visible);
	}
}
