/*
 * The first-sync action flags make Merge (3) the bitwise OR of PC (1) and Cloud (2). A second enum
 * gives three merge preferences.
 */
using System;

namespace ProPresenter.DO.Settings;

[Flags]
public enum FirstSyncActionType
{
    Invalid = 0,
    PC = 1,
    Cloud = 2,
    Merge = 3,
}

public enum FirstSyncMergeType
{
    TakeLatest,
    TakePC,
    TakeCloud
}
