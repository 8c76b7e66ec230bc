/*
 * Application kinds for ApplicationData. Only Unknown and ProPresenter serialize.
 */
namespace Pro.DO.Application
{
  public enum ApplicationType
  {
    Unknown = 0,
    ProPresenter = 1,
    Procore = 2
  }
}
