/*
 * Validates a possibly null string, returning true or false.
 */
namespace ProPresenter.ViewModels;

public interface IStringValueValidator
{
    bool Validate(string? value);
}
