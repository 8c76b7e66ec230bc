using System.Linq;
using Pro.DO.Utility;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using ProPresenterCore.ProCore.Interop.Triggering.Types;

namespace ProPresenter.Controller.TransferHandlers;

/// <summary>
/// Answers the engine's request for a shown message's slide: the message the action names, with
/// the token values it was shown with, on its selected template.
/// </summary>
public class MessageSlideTransferHandler : ITransferHandler
{
	public void Handle(TriggerAddress address, TriggerTransfer transfer)
	{
		if (transfer is not MessageSlideTransfer messageSlideTransfer || !address.TryGetOperation(out var op))
		{
			return;
		}

		var identification = messageSlideTransfer.MessageAction.MessageIdentificaton;
		var message = DataVault.Messages?.FirstOrDefault(m => m.ID == identification.ParameterUuid.ToGuid())
		              ?? DataVault.Messages?.FirstOrDefault(m => m.Name == identification.ParameterName);
		if (message == null)
		{
			return;
		}

		var shown = message.Clone();
		shown.Tokens.DeserializeTokenValues(messageSlideTransfer.MessageAction.Content);
		messageSlideTransfer.Slide = op.SlidePool.AddMessageSlide(shown, message.SelectedTemplate);
	}
}
