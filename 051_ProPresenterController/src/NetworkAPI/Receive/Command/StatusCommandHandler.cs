/*
 * Accepts status actions, but its Handle method has an empty body, so receiving one changes
 * nothing.
 */
using System;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class StatusCommandHandler : CommandHandlerBase
	{
		public StatusCommandHandler(ITriggering triggering) : base(triggering)
		{
		}

		public override void Handle(NetworkAPI.Types.Action command)
		{
		}
	}
}
