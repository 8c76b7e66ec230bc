/*
 * A searchable text entry that points to its page, with an optional linked field.
 */
using System;

namespace ProPresenter.UI.ViewModels.Settings.Search
{
	public interface ISettingsSearchPageField
	{
		Guid ID { get; }
		string Value { get; }
		ISettingsItemVM Page { get; }
		bool IsComponent { get; }
		ISettingsSearchPageField? LinkedField { get; }
	}
}
