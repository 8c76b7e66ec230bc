/*
 * Declares a bool check of a single string value.
 */
namespace ProPresenter.ViewModels
{
	public interface IStringValueValidator
	{
		bool Validate(string value);
	}
}
