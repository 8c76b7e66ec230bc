/*
 * Contract for listing, selecting and refreshing clock sources.
 */
using Pro.ssAPI.Devices;

namespace ProPresenter.Controller;

public interface IClockSourceService
{
    ClockSourceCollection ClockSources { get; }
    void SetClockSource(ClockSource clockSource);
    void RefreshClockSources();
}
