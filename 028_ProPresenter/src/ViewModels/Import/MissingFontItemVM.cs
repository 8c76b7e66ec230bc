/*
 * Represents one missing font family for a replacement picker, grouping that family's missing-font
 * records and their total usage.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.DO.Import;

namespace ProPresenter.ViewModels.Import;

public partial class MissingFontItemVM : ObservableObject, IMissingFontItemVM
{
	public IReadOnlyList<MissingFontInfo> MissingFontInfo { get; }

	public string FontName { get; }
	public int UsageCount { get; }
	
	[ObservableProperty]
	private IFontReplacementOption _selectedReplacement;
	
	public MissingFontItemVM(string familyName, IReadOnlyList<MissingFontInfo> missingFontInfo)
	{
		MissingFontInfo = missingFontInfo;
		FontName = familyName;
		// Computed once here: records with usage counts 3 and 2 give a UsageCount of 5.
		UsageCount = MissingFontInfo.Sum(mf => mf.UsageCount);
	}
}
