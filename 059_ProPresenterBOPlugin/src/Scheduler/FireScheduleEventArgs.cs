/*
 * Declares a void handler delegate whose only argument is an RVPlaylistEvent.
 */
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.BO.Plugin.Scheduler
{
    public delegate void FireScheduleEventHandler(RVPlaylistEvent e);

}
