/*
 * Accepts a proposed clear-group name only when no group in the collection already has that exact
 * name, showing a localized dialog when it is rejected.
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
		// With no collection, every name is rejected and no dialog appears.
		if (_clearGroups is null)
		{
			return false;
		}

		// String equality is case-sensitive, so "Intro" passes when only "intro" exists.
		bool anyMatching = _clearGroups.Any((ClearGroup c) => c.Name == value);

		if (anyMatching)
		{
			MessageDialogService.ShowSimpleContent(
				LocalizedStrings.Get("CLEAR_GROUPS_NAME_ALREADY_EXISTS_title", Array.Empty<object>()),
				LocalizedStrings.Get("CLEAR_GROUPS_NAME_ALREADY_EXISTS_message", new object[] { value }),
				false
			);
			return false;
		}

		return true;
	}
}
