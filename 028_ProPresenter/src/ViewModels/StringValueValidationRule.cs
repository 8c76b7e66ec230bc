/*
 * Adapts a string validator to WPF binding validation; non-string values reach the validator as
 * null, and the result always has an empty error message.
 */
using System.Globalization;
using System.Windows.Controls;

namespace ProPresenter.ViewModels;

public class StringValueValidationRule(IStringValueValidator validator) : ValidationRule
{
    private IStringValueValidator _validator = validator;

    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
    {
        return new ValidationResult(_validator.Validate(value as string), string.Empty);
    }
}
