/*
 * Contract for a typed search root that can be switched on or off.
 */
using System.ComponentModel;

namespace Pro.DO.Storage
{
  public interface ISearchRoot : INotifyPropertyChanged
  {
    bool IsActive { get; set; }

    SearchRootType Type { get; }
  }
}
