/*
 * Pack asset with counts of loops, countdowns and stills, plus the contents entries shown in the
 * download tooltip.
 */
using System.Collections.Generic;
using ProPresenter.DO.PanelSourcing;

namespace ProPresenter.UI.ViewModels.ProContent.Asset;

public interface IProContentPackAssetVM : IProContentAssetVM
{
	int LoopCount { get; }
	int CountdownCount { get; }
	int StillCount { get; }
	IReadOnlyList<IProContentPackAssetContainsVM> DownloadContainsTooltip { get; }
}
