/*
 * Checks that the export command's CanExecute follows the interactor, and that running the command
 * calls ExecuteAsync on the interactor exactly once.
 */
using ProPresenter.DO.Export.ProDisplay;
using ProPresenter.ViewModels.Export;

namespace ProPresenter.Tests;

public class ProDisplayExportVMTests
{
    [Fact]
    public void The_export_command_runs_the_export_while_the_interactor_allows_it()
    {
        var available = false;
        // The answer reads the captured variable at call time, so flipping available changes the
        // next CanExecute answer; other members get a completed task.
        var interactor = Fake.Of<IProDisplayExportInteractor>(out var calls, (method, _) =>
            method.Name == nameof(IProDisplayExportInteractor.CanExecute) ? available : Task.CompletedTask);
        var command = new ProDisplayExportVM(interactor).ExportToProDisplayCommand;

        Assert.False(command.CanExecute(null));

        available = true;
        command.Execute(null);

        Assert.Single(calls.Calls, call => call.Name == nameof(IProDisplayExportInteractor.ExecuteAsync));
    }
}
