using ProPresenter.UI.ViewModels.Settings.Pages.Import;

namespace ProPresenter.ViewModels.Settings.Pages.Import;

public static class ImportDurationTypeInternalExtensions
{
	public static DO.Settings.ImportDurationType ToImportDurationType(this ImportDurationTypeInternal importDurationType)
	{
		// Values outside the three known cases fall back to None rather than throwing, so an
		// unknown stored value reads as None.
		return importDurationType switch
		{
			ImportDurationTypeInternal.None  => DO.Settings.ImportDurationType.None,
			ImportDurationTypeInternal.Time       => DO.Settings.ImportDurationType.Time,
			ImportDurationTypeInternal.Random => DO.Settings.ImportDurationType.Random,
			_                                      => DO.Settings.ImportDurationType.None,
		};
	}

	public static ImportDurationTypeInternal ToImportDurationTypeInternal(this DO.Settings.ImportDurationType importDurationType)
	{
		// Mirror of ToImportDurationType; any unrecognised value maps to None, so a round
		// trip of an unknown value is not preserved.
		return importDurationType switch
		{
			DO.Settings.ImportDurationType.None  => ImportDurationTypeInternal.None,
			DO.Settings.ImportDurationType.Time       => ImportDurationTypeInternal.Time,
			DO.Settings.ImportDurationType.Random => ImportDurationTypeInternal.Random,
			_                                          => ImportDurationTypeInternal.None,
		};
	}
}
