/*
 * Declares one video format with its name, pixel size, frame rate, interlacing and its index in
 * the device's mode numbering.
 */
using Pro.Common.Mathematics;

namespace Pro.ssAPI.Devices
{
    public interface IVideoMode
    {
        string Name { get; }

        Vector2<int> Size { get; }

        float Frequency { get; }

        int ModeIndex { get; }

        bool Interlaced { get; }
    }
}
