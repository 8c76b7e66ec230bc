/*
 * Triggers an audience look named by an identifier. The identifier counts as a zero-based index
 * when it parses as an integer and as a look name otherwise. An unknown look, or a missing
 * collection, is ignored.
 */
using ProPresenter.DO.Looks;
using System;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class LookCommandHandler : CommandHandlerBase
	{
		private readonly AudienceLookCollection _looks;

		public LookCommandHandler(ITriggering triggering, AudienceLookCollection looks) : base(triggering)
		{
			this._looks = looks;
		}

		public override void Handle(NetworkAPI.Types.Action command)
		{
			if (this._looks == null)
			{
				return;
			}
			string look = Pro.DO.Utility.ProtoExtensions.ParseIdentifier(command.Look.Identifier);
			AudienceLook audienceLook;
			// For example, "2" selects the third look, while "-1" parses but ElementAtOrDefault
			// gives null, so no look is triggered.
			if (int.TryParse(look, out var index))
			{
				audienceLook = this._looks.ElementAtOrDefault(index);
			}
			else
			{
				audienceLook = this._looks.FirstOrDefault((AudienceLook l) => l.Name == look);
			}
			if (audienceLook == null)
			{
				return;
			}
			this.Triggering.TriggerAudienceLook(audienceLook);
		}
	}
}
