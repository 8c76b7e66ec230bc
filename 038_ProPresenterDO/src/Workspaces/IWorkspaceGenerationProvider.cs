/*
 * Reports readiness and a generation number, with an observable of readiness changes.
 */
using System;

namespace ProPresenter.DO.Workspaces;

public interface IWorkspaceGenerationProvider
{
    bool IsReady { get; }
    ulong Generation { get; }
    IObservable<bool> WhenReadyChanged { get; }
}
