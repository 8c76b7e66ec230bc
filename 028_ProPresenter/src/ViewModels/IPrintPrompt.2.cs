/*
 * Declares one void, parameterless call about printing blank output.
 */
namespace ProPresenter.ViewModels
{
	public interface IPrintPrompt
	{
		void ConfirmPrintingBlank();
	}

}
