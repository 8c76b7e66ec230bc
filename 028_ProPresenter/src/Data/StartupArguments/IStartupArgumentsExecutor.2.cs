/*
 * Declares per-argument processing that returns a bool, plus a separate parameterless UseLocally
 * call.
 */
namespace ProPresenter.Data.StartupArguments
{
	public interface IStartupArgumentsExecutor
	{
		bool ProcessArgument(string argument);
		void UseLocally();
	}
}
