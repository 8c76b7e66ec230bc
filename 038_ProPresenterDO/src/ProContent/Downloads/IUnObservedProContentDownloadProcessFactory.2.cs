/*
 * Creates ProContent download processes without taking any import callback.
 */
namespace ProPresenter.DO.ProContent.Downloads;

public interface IUnObservedProContentDownloadProcessFactory
{
    IProContentDownloadProcess Create();
}
