/*
 * Contract with a single asynchronous call that dumps workspace information.
 */
namespace ProPresenter.Data;

public interface IWorkspaceInfoDumper
{
    Task DumpWorkspaceInfoAsync();
}
