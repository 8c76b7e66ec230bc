/*
 * Supplies media actions either as one flat sequence or as named groups of sequences.
 */
using System.Collections.Generic;
using ProPresenter.DO.Actions;

namespace ProPresenter.ViewModels.Actions;

public interface IMediaActionProvider
{
    IEnumerable<MediaAction> GetActions();

    IEnumerable<(
        string Name,
        IEnumerable<MediaAction> Actions
    )> GetGroupedActions();
}
