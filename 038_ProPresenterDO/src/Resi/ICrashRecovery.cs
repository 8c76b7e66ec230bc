/*
 * Holds the last capture, its destination type and whether capture stopped. It offers methods to
 * save and remove that record, a CheckResumeCapture call and a StartCapture event. Stream is the
 * RVProtoData recording stream type, through the alias above.
 */
using System;
using Google.Protobuf.WellKnownTypes;
using static Pro.SerializationInterop.RVProtoData.Recording;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;
using Stream = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;

namespace ProPresenter.DO.Resi;

public interface ICrashRecovery
{
	Stream LastCapture { get; }
	DestinationType LastCaptureDestinationType { get; }
	bool CaptureStopped { get; }
	bool CanStart { get; }

	event Action StartCapture;

	void CheckResumeCapture();
	void SaveLastCaptureInfo();
	void RemoveLastCaptureInfo();
}
