/*
 * Pack asset view model that adds loop, countdown and still counts, plus the contained items shown
 * in a download tooltip.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Asset;

using System.Collections.Generic;
using ProPresenter.DO.PanelSourcing;

public interface IProContentPackAssetVM : IProContentAssetVM
{
    int LoopCount { get; }

    int CountdownCount { get; }

    int StillCount { get; }

    IReadOnlyList<IProContentPackAssetContainsVM> DownloadContainsTooltip { get; }
}
