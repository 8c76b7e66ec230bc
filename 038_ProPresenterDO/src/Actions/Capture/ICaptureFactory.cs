/*
 * Creates an ICapture either from a CaptureType or from its proto form.
 */
using System;
using InteropActionType = Pro.SerializationInterop.RVProtoData.Action.Types;

namespace ProPresenter.DO.Actions.Capture
{
	public interface ICaptureFactory
	{
		ICapture Create(CaptureType captureType);
		ICapture Create(InteropActionType.CaptureType protoCapture);
	}
}
