/*
 * Read-only encoder settings, identified by a Guid. They cover format, frame rate, Gop,
 * resolution, interlacing, segment size, and video bitrate, buffer, minimum and maximum rate.
 */
using System;
using Pro.Common.Mathematics;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;

namespace ProPresenter.DO.Resi;

public interface IEncoderProfile
{
	string Format { get; }
	FrameRate FrameRate { get; }
	uint Gop { get; }
	Guid ID { get; }
	bool IsInterlaced { get; }
	Vector2<uint> Resolution { get; }
	double SegmentSizeUs { get; }

	double VideoBitRate { get; }
	uint VideoBufSize { get; }
	uint VideoMinRate { get; }
	uint VideoMaxRate { get; }
}
