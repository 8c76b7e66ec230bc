/*
 * Stream output channel whose name comes from its index: even indexes are L, odd indexes are R,
 * and renaming throws.
 */
using System;
using Pro.Common.Mathematics;
using Pro.DO.Audio;

namespace ProPresenter.DO.Capture
{
    public class StreamAudioChannel : DeviceChannel
    {
        public override String Name
        {
            get => MathHelper.IsOdd(Index) ? "R" : "L";
            set => throw new NotSupportedException();
        }
    }
}
