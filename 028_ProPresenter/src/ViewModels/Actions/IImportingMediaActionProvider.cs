/*
 * Extends the media action provider with callback variants that push flat or name-grouped media
 * action lists to the caller.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO.Actions;

namespace ProPresenter.ViewModels.Actions;

public interface IImportingMediaActionProvider: IMediaActionProvider
{
    void AddActions(Action<IReadOnlyList<MediaAction>> add);

    void AddGroupedActions(
        Action<IReadOnlyList<(string Name, MediaAction[] Actions)>> add
    );
}
