/*
 * Returns a nullable bool, so a third, null outcome exists besides true and false.
 */
namespace ProPresenter.ViewModels.Library
{
	public interface IPowerPointImportOptionsDialog
	{
		bool? ShowLegacyPowerPointImportOptions();
	}

}
