/*
 * Holds one searchable settings entry: its text, the page it belongs to, and an optional component
 * flag and linked field.
 */
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using System;

namespace ProPresenter.ViewModels.Settings.Search;

public record PageSearchField(string Value, ISettingsItemVM Page, bool IsComponent = false, ISettingsSearchPageField? LinkedField = null) : ISettingsSearchPageField
{
    /// <summary>
    /// Each new instance gets a fresh Guid, and record equality compares it, so entries with the
    /// same values still compare unequal.
    /// </summary>
    public Guid ID { get; } = Guid.NewGuid();
}
