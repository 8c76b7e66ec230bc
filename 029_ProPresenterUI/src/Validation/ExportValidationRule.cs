
/*
 * Validates an export name entered through a WPF binding and returns a localized message for
 * blank, reserved-word and invalid-character results.
 */
using System.Collections.Generic;
using System.Windows.Controls;

using Pro.Common.IO;
using Pro.Localization;

namespace ProPresenter.UI.Validation;

public class ExportValidationRule : ValidationRule
{
	public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
	{
		// A null or non-string value is checked as an empty name. The switch has only a discard
		// arm, so the name is always validated with an empty directory and extension. Any result
		// other than the three listed counts as valid.
		var validationName = value as string ?? string.Empty;
		(bool isValid, string message) = validationName switch
		{
			_ => Pro.Common.IO.IOValidation.Validate(string.Empty, validationName, string.Empty, out List<string> reservedWords, out List<char> invalidCharacters) switch
			{
				IOValidationError.InvalidCharacters => (false, LocalizedStrings.Get("INVALID_FILENAME_INVALID_CHARACTERS_message")),
				IOValidationError.ReservedWord      => (false, LocalizedStrings.Get("INVALID_FILENAME_RESERVED_WORD_message", string.Join(", ", reservedWords))),
				IOValidationError.Blank             => (false, LocalizedStrings.Get("INVALID_FILENAME_BLANK_message")),
				_                                   => (true, string.Empty),
			}
		};

		return new ValidationResult(isValid, message);
	}
}
