/*
 * Checks a proposed file name against a target directory and extension that subclasses supply;
 * here that is the transition preset folder and its extension. The WPF validation result never
 * carries error text. Instead, each failure pops up an alert that describes it, and only a None
 * result passes.
 */
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

using Pro.Localization;
using Pro.UI.DialogService;
using Pro.Common.IO;
using Pro.Reporting.UserFeedback.AttachmentUpload.Model;


namespace ProPresenter.UI.Validation
{
	/// <summary>
	/// Validates transition preset names against the preset folder, using the .transitionPreset
	/// extension.
	/// </summary>
	public class TransitionPresetNameValidationRule : FilenameValidationRule
	{
		protected override string TargetDirectory => ProPresenter.DO.CommonPaths.TransitionPresets;
		protected override string FileExtension => ".transitionPreset";
	}

	public abstract class FilenameValidationRule : ValidationRule
	{
		protected abstract string TargetDirectory { get; }
		protected abstract string FileExtension { get; }

		public override ValidationResult Validate(object value, CultureInfo cultureInfo)
		{
			var validationName = value as string ?? string.Empty;
			// The error content is always empty, so the binding only flags the field; the user
			// learns the reason from the alert raised in IsFileNameValid.
			return new ValidationResult(IsFileNameValid(validationName), string.Empty);
		}

		private bool IsFileNameValid(string name)
		{
			void showMessage(string message)
			{
				MessageDialogService.ShowAlert(message);
			}

			switch (Pro.Common.IO.IOValidation.Validate(TargetDirectory, name, FileExtension, out List<string> reservedWords, out List<char> invalidCharacters))
			{
				case IOValidationError.None:
					return true;
				case IOValidationError.AlreadyExists:
					showMessage(LocalizedStrings.Get("INVALID_FILENAME_NAME_IN_USE_message", name));
					break;
				case IOValidationError.LongPath:
					showMessage(LocalizedStrings.Get("INVALID_FILENAME_NAME_TOO_LONG_message", name));
					break;
				case IOValidationError.InvalidCharacters:
					// Lists each offending character in quotes, so the characters / and ? become
					// '/', '?'.
					showMessage(LocalizedStrings.Get("INVALID_FILENAME_INVALID_CHARACTERS_message", string.Join(", ", invalidCharacters.Select(c => $"'{c}'"))));
					break;
				case IOValidationError.ReservedWord:
					showMessage(LocalizedStrings.Get("INVALID_FILENAME_RESERVED_WORD_message", string.Join(", ", reservedWords)));
					break;
				case IOValidationError.Blank:
					showMessage(LocalizedStrings.Get("INVALID_FILENAME_BLANK_message"));
					break;
				case IOValidationError.InvalidTrailing:
					showMessage(LocalizedStrings.Get("INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message"));
					break;
				// Any result not handled above throws, rather than quietly passing or failing.
				default: throw new System.NotSupportedException();
			}
			return false;
		}
	}
}
