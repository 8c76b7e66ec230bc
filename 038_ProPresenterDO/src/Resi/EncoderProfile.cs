/*
 * Immutable set of video encoding parameters, all filled from constructor arguments. The
 * constructor's id replaces the Guid.NewGuid initializer on ID.
 */
using System;
using Pro.Common.Mathematics;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Resi
{
    public class EncoderProfile : IEncoderProfile
    {
        public EncoderProfile(Guid id, string format, Vector2<uint> resolution, FrameRate frameRate, bool isInterlaced,
                              double videoBitRate, uint videoBufSize, uint videoMinRate, uint videoMaxRate, uint gop,
                              uint segmentSizeUs)
        {
            ID = id;
            Format = format;
            Resolution = resolution;
            FrameRate = frameRate;
            IsInterlaced = isInterlaced;
            VideoBitRate = videoBitRate;
            VideoBufSize = videoBufSize;
            VideoMinRate = videoMinRate;
            VideoMaxRate = videoMaxRate;
            Gop = gop;
            SegmentSizeUs = segmentSizeUs;
        }

        public Guid ID { get; } = Guid.NewGuid();
        
        public string Format { get; }
        
        public Vector2<uint> Resolution { get; }
        
        public FrameRate FrameRate { get; }
        
        public bool IsInterlaced { get; }
        
        public double VideoBitRate { get; }
        
        public uint VideoBufSize { get; }

        public uint VideoMinRate { get; }

        public uint VideoMaxRate { get; }

        public uint Gop { get; }

        /// <summary>
        /// Stored as a double, although the constructor takes it as a uint.
        /// </summary>
        public double SegmentSizeUs { get; }
    }
}
