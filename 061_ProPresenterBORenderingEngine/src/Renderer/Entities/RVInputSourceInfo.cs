/*
 * Holds two static lookups, keyed by string, of the live video sources and audio sources currently
 * in use.
 */
using System.Collections.Generic;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    internal static class RVInputSourceInfo
    {
        public static Dictionary<string, RELiveVideoSource> CurrentLiveVideoDevicesInUse = new Dictionary<string, RELiveVideoSource>();
        public static Dictionary<string, REAudioSource> CurrentAudioDevicesInUse = new Dictionary<string, REAudioSource>();
    }
}
