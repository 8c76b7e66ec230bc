/*
 * Triggers a macro named by an identifier, which is read as a zero-based index when it parses as
 * an integer and as a macro name otherwise. A missing collection or an unmatched identifier does
 * nothing.
 */
using ProPresenter.DO.Macros;
using Pro.DO.Triggering;
using System;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class MacroCommandHandler : CommandHandlerBase
	{
		private readonly MacroCollection _macros;

		public MacroCommandHandler(ITriggering triggering, MacroCollection macros) : base(triggering)
		{
			this._macros = macros;
		}

		public override void Handle(NetworkAPI.Types.Action command)
		{
			if (this._macros == null)
			{
				return;
			}
			string macro = Pro.DO.Utility.ProtoExtensions.ParseIdentifier(command.Macro.Identifier);
			ProPresenterMacro proPresenterMacro;
			if (int.TryParse(macro, out var index))
			{
				proPresenterMacro = this._macros.ElementAtOrDefault(index);
			}
			else
			{
				// The element is cast to Macro so that its Name can be compared with the
				// identifier text.
				proPresenterMacro = this._macros.FirstOrDefault((ProPresenterMacro m) => ((Macro)m).Name == macro);
			}
			if (proPresenterMacro == null)
			{
				return;
			}
			this.Triggering.TriggerMacro(proPresenterMacro);
		}
	}
}
