/*
 * Flags for why stage data was updated. Each value is a distinct bit, so sources combine, for
 * example 1 | 4 = 5.
 */
using System;

namespace ProPresenter.Controller.Triggering;

[Flags]
public enum StageDataUpdateSource
{
    None = 0,
    StagePresentationChanged = 1 << 0,
    StageScreenAssignmentChanged = 1 << 1,
    StageScreenArrangementsChanged = 1 << 2,
    Initialization = 1 << 3
}
