/*
 * Holds a fixed list of seven soft-loop durations as TimeSlice values, rising from an eighth of a
 * second to two seconds.
 */
using Pro.Common.Time;
using System.Collections.Generic;

namespace ProPresenter.UI.MediaLibrary;

public static class SoftLoopHelper
{
    public static readonly IReadOnlyList<TimeSlice> Durations =
    [
        TimeSlice.FromSeconds(0.125),
        TimeSlice.FromSeconds(0.25),
        TimeSlice.FromSeconds(0.5),
        TimeSlice.FromSeconds(0.75),
        TimeSlice.FromSeconds(1.0),
        TimeSlice.FromSeconds(1.5),
        TimeSlice.FromSeconds(2.0),
    ];
}
