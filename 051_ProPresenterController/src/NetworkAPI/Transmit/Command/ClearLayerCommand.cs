/*
 * Builds an outgoing network proto that clears one output layer. It translates the stored internal
 * layer index into the protocol's layer enum each time GetCommandProto runs.
 */
using ProPresenterCore.ProCore.Interop;
using System;

namespace ProPresenter.Controller.NetworkAPI.Transmit.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class ClearLayerCommand : INetworkCommand
	{
		private ProLayerIndex _layer;

		public ClearLayerCommand(ProLayerIndex layer)
		{
			this._layer = layer;
		}

		public NetworkAPI GetCommandProto()
		{
			return ProtoCommandExtensions.Build((NetworkAPI c) => ProtoCommandExtensions.ClearLayer(c, this.ToLayer(this._layer)));
		}

		/// <summary>
		/// Several internal layers map onto one protocol layer. Both announcement layers become
		/// Announcement, PresentationBackground becomes Media, and Music becomes Audio. Any index
		/// not listed becomes Unknown, and the resulting proto still carries that value.
		/// </summary>
		private NetworkAPI.Types.Action.Types.API_Clear.Types.Layer ToLayer(ProLayerIndex layer)
		{
			NetworkAPI.Types.Action.Types.API_Clear.Types.Layer protoLayer;
			switch (layer)
			{
			case ProLayerIndex.VideoInput:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.VideoInput;
				break;
			case ProLayerIndex.PresentationBackground:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Media;
				break;
			case ProLayerIndex.Slide:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Slide;
				break;
			case ProLayerIndex.AnnouncementsBackground:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Announcement;
				break;
			case ProLayerIndex.AnnouncementsForeground:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Announcement;
				break;
			case ProLayerIndex.Props:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Props;
				break;
			case ProLayerIndex.Messages:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Messages;
				break;
			case ProLayerIndex.Music:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Audio;
				break;
			default:
				protoLayer = NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Unknown;
				break;
			}
			return protoLayer;
		}
	}
}
