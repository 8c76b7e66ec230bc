/*
 * Contract that exposes the available clock sources and lets callers select one or refresh the
 * collection.
 */
using Pro.ssAPI.Devices;

namespace ProPresenter.Controller.RenderClockSource;

public interface IClockSourceService
{
    ClockSourceCollection ClockSources { get; }


    void SetClockSource(ClockSource clockSource);
    void RefreshClockSources();
}
