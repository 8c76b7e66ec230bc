/*
 * Event handler signature for audio track changes, taking a sender and arguments.
 */
using System;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine.Entities.Type
{
    public delegate void AudioTrackChangedHandler(Object s, AudioTrackChangedEventArg e);  
}
