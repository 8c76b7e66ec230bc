/*
 * Contract for processing startup arguments one at a time, returning a boolean for each argument.
 */
namespace ProPresenter.Data.StartupArguments;

public interface IStartupArgumentsExecutor
{
    bool ProcessArgument(string argument);
    void UseLocally();
}
