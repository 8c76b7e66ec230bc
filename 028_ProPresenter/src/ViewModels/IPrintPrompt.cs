/*
 * Prompt about printing blank output; it returns nothing to callers.
 */
namespace ProPresenter.ViewModels;

public interface IPrintPrompt
{
    void ConfirmPrintingBlank();
}
