/*
 * Holds an immutable record of one imported theme: its name, when it was imported, and two user
 * flags fixed at construction.
 */
using System;

namespace ProPresenter.DO.Themes;

/// <summary>
/// Represents some metadata about an imported theme file 
/// </summary>
public class ImportedThemeModel
{
	public string ThemeName { get; }
	public DateTime DateImported { get; }
	public bool UserAcknowledgedImportIndicator { get; }
	public bool HasUserViewedThemeDetails { get; }
	
	/// <summary>
	/// Copies each argument straight into its get-only property without checking it.
	/// </summary>
	public ImportedThemeModel(string themeName, DateTime dateImported, bool userAcknowledgedImportIndicator, bool hasUserViewedThemeDetails)
	{
		ThemeName = themeName;
		DateImported = dateImported;
		UserAcknowledgedImportIndicator = userAcknowledgedImportIndicator;
		HasUserViewedThemeDetails = hasUserViewedThemeDetails;
	}
}
