/*
 * Each handler names the AppMessages value it handles and runs it through a parameterless Handle
 * call.
 */
using ProPresenter.DO;

namespace ProPresenter.Data.Messages
{
	public interface IMessageHandler
	{
		AppMessages HandledMessage { get; }
		void Handle();
	}
}
