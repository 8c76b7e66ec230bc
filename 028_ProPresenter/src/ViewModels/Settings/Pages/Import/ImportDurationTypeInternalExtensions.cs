using ProPresenter.UI.ViewModels.Settings.Pages.Import;

namespace ProPresenter.ViewModels.Settings.Pages.Import;

public static class ImportDurationTypeInternalExtensions
{
	public static DO.Settings.ImportDurationType ToImportDurationType(this ImportDurationTypeInternal importDurationType)
	{
		// Values outside the three known cases fall back to ClipLength rather than throwing, so an
		// unknown stored value reads as clip length.
		return importDurationType switch
		{
			ImportDurationTypeInternal.ClipLength  => DO.Settings.ImportDurationType.ClipLength,
			ImportDurationTypeInternal.Fixed       => DO.Settings.ImportDurationType.Fixed,
			ImportDurationTypeInternal.RandomRange => DO.Settings.ImportDurationType.RandomRange,
			_                                      => DO.Settings.ImportDurationType.ClipLength,
		};
	}

	public static ImportDurationTypeInternal ToImportDurationTypeInternal(this DO.Settings.ImportDurationType importDurationType)
	{
		// Mirror of ToImportDurationType; any unrecognised value maps to ClipLength, so a round
		// trip of an unknown value is not preserved.
		return importDurationType switch
		{
			DO.Settings.ImportDurationType.ClipLength  => ImportDurationTypeInternal.ClipLength,
			DO.Settings.ImportDurationType.Fixed       => ImportDurationTypeInternal.Fixed,
			DO.Settings.ImportDurationType.RandomRange => ImportDurationTypeInternal.RandomRange,
			_                                          => ImportDurationTypeInternal.ClipLength,
		};
	}
}
