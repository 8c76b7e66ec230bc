/*
 * Accepts a clear-group name only when no group in the collection already has it; otherwise it
 * shows a localized dialog and returns false.
 */
using System;
using System.Linq;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.ViewModels;

public class GroupNameValidator : IStringValueValidator
{
	private readonly ClearGroupCollection _clearGroups;

	public GroupNameValidator(ClearGroupCollection clearGroups)
    {
	    _clearGroups = clearGroups;
    }
	
	public bool Validate(string value)
	{
		// Without a collection, every name is rejected and no dialog is shown.
		if (_clearGroups is null)
			return false;
		
		// The == comparison is ordinal and case-sensitive, so an existing "Intro" rejects "Intro"
		// but allows "intro".
		var isValid = !_clearGroups.Any(c => c.Name == value);
		if (!isValid)
		{
			MessageDialogService.ShowSimpleContent(
				LocalizedStrings.Get("CLEAR_GROUPS_NAME_ALREADY_EXISTS_title", Array.Empty<object>()),
				LocalizedStrings.Get("CLEAR_GROUPS_NAME_ALREADY_EXISTS_message", new object[] { value }), false);
		}

		return isValid;
	}
}
