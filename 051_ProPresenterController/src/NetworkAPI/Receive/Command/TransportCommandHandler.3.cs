/*
 * Maps network transport commands to playback actions on the audio, slide or media layer. Play and
 * pause are forwarded straight to Triggering. The two skip commands and go-to-end read the layer's
 * elapsed and remaining time from the transport status, compute an absolute target second and call
 * SkipToTime. Unknown actions are ignored.
 */
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types;

using ApiCommand = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action;
using ProPresenter.Controller.Triggering;
using ProTransportLayer = Pro.SerializationInterop.RVProtoData.NetworkAPI.Types.Action.Types.API_Transport.Types.TransportLayer;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command;

public class TransportCommandHandler : CommandHandlerBase
{
	private readonly ITransportStatus _transportStatus;

	public TransportCommandHandler(ITriggering triggering)
		: base(triggering)
	{
		// Taken once from Triggering here and queried again on each skip or go-to-end command.
		_transportStatus = triggering.TransportStatus;
	}

	public override void Handle(ApiCommand command)
	{
		API_Transport transportCommand = command.Transport;

		switch (transportCommand.TransportActionCase)
		{
			case API_Transport.TransportActionOneofCase.Play:
				Play(transportCommand.Layer);
				break;
			case API_Transport.TransportActionOneofCase.Pause:
				Pause(transportCommand.Layer);
				break;
			case API_Transport.TransportActionOneofCase.SkipBackward:
				SkipBackward(transportCommand.Layer, transportCommand.SkipBackward.Seconds);
				break;
			case API_Transport.TransportActionOneofCase.SkipForward:
				SkipForward(transportCommand.Layer, transportCommand.SkipForward.Seconds);
				break;
			case API_Transport.TransportActionOneofCase.GoToEnd:
				GoToEnd(transportCommand.Layer, transportCommand.GoToEnd.SecondsToEnd);
				break;
			default:
				// ignore everything else
				break;
		}
	}

	private void Play(ProTransportLayer layer)
	{
		Triggering.Play(ToProLayerIndex(layer));
	}

	private void Pause(ProTransportLayer layer)
	{
		Triggering.Pause(ToProLayerIndex(layer));
	}

	private void SkipBackward(ProTransportLayer layer, int seconds)
	{
		ProLayerIndex proLayer = ToProLayerIndex(layer);

		TransportStatusEntry status = _transportStatus.GetStatus(proLayer);

		// When the layer has no status, the skip is dropped.
		if (status is not null)
		{
			// Elapsed is truncated before subtracting. For example, 12.7 seconds elapsed with a 5
			// second skip goes to 7, and the target is negative when the step exceeds elapsed.
			Triggering.SkipToTime(proLayer, (int) status.Elapsed - seconds);
		}
	}
	
	private void SkipForward(ProTransportLayer layer, int seconds)
	{
		ProLayerIndex proLayer = ToProLayerIndex(layer);
		
		TransportStatusEntry status = _transportStatus.GetStatus(proLayer);

		if (status is not null)
		{
			// Same truncation: 12.7 seconds elapsed plus 5 gives 17.
			Triggering.SkipToTime(proLayer, (int) status.Elapsed + seconds);
		}
	}
	
	private void GoToEnd(ProTransportLayer layer, int secondsToEnd)
	{
		ProLayerIndex proLayer = ToProLayerIndex(layer);
		
		TransportStatusEntry status = _transportStatus.GetStatus(proLayer);

		if (status is not null)
		{
			// Total length is elapsed plus remaining. For example, 40.5 + 19.8 = 60.3, which is
			// cast to 60, so 10 seconds to end lands at 50.
			double seconds = status.Elapsed + status.Remaining;
			Triggering.SkipToTime(proLayer, (int) seconds - secondsToEnd);
		}
	}
	
	/// <summary>
	/// Presenter maps to the media layer. Any other transport layer becomes ProLayerIndex cast from
	/// -1, which is passed on to Triggering unchanged.
	/// </summary>
	private ProLayerIndex ToProLayerIndex(ProTransportLayer layer) => layer switch
	{
		ProTransportLayer.Audio    => ProLayerIndex.Audio,
		ProTransportLayer.Slide    => ProLayerIndex.Slide,
		ProTransportLayer.Presenter=> ProLayerIndex.Media,
		_ => (ProLayerIndex) (-1),
	};
}
