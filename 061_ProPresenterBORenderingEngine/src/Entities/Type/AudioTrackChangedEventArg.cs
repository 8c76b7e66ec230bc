using System;

namespace ProPresenter.BO.RenderingEngine.Entities.Type
{
    /// <summary>
    /// Arguments of AudioTrackChangedHandler.
    /// </summary>
    public class AudioTrackChangedEventArg : EventArgs
    {
    }
}
