/*
 * Disposable transition that takes a sample texture and an incoming Direct3D texture, returns a
 * texture, reports a duration, and raises an event on completion.
 */
using Microsoft.DirectX.Direct3D;
using System;

namespace ProPresenter.BO.RenderingEngine
{
    public delegate void TransitionCompletedEventHandler(object sender, TransitionCompletedEventArgs e);

    public interface IRVTransition: IDisposable
    {
        event TransitionCompletedEventHandler TransitionCompleted;

        double Duration { get; }

        Texture ApplyTransition(Texture sampleTexture, Texture newComingTexture);
    }
}
