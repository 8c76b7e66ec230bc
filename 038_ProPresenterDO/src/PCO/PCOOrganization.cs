using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Components;

namespace ProPresenter.DO.PCO;

public class PCOOrganization : NotifyPropertyChangedBase
{
  private string _name = string.Empty;

  public string Name
  {
    get => _name;
    private set => SetValue(ref _name, value);
  }

  /// <summary>
  /// Folders and root service types of the organization
  /// </summary>
  public IEnumerable<PCOObject> Items { get; private set; } = Array.Empty<PCOObject>();

  /// <summary>
  /// Finds a plan within a service type that is a root item or nested within a folder
  /// </summary>
  public void FindPlan(string serviceTypeID, string planID, Action<PCOPlan> callback)
  {
    // Searches root service types and those in nested folders at any depth; Union drops a service
    // type reached twice, and the first ID match wins.
    var serviceType = Items.OfType<PCOServiceType>()
                           .Union(Items.OfType<PCOFolder>().SelectMany(GetServiceTypesFromFolder))
                           .FirstOrDefault(i => i.ID == serviceTypeID);
    if (serviceType is null)
    {
      // An unknown service type still reports back, with null, so callers always get exactly one
      // answer.
      callback(null);
      return;
    }

    var answered = false;
    void OnServiceTypePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Waits until Plans holds a value; the null written while loading is skipped, and the
      // handler removes itself so the callback runs once.
      if (e.PropertyName is "Plans" && serviceType.Plans is not null)
      {
        serviceType.PropertyChanged -= OnServiceTypePropertyChanged;
        answered = true;
        callback(serviceType.Plans.FirstOrDefault(p => p.ID == planID));
      }
    }

    // Subscribe before LoadPlans so a load that finishes at once is not missed; plans that are
    // already loaded never raise the event and are answered after LoadPlans returns.
    serviceType.PropertyChanged += OnServiceTypePropertyChanged;

    serviceType.LoadPlans();
    if (!answered && serviceType.Plans is not null)
    {
      serviceType.PropertyChanged -= OnServiceTypePropertyChanged;
      answered = true;
      callback(serviceType.Plans.FirstOrDefault(p => p.ID == planID));
    }
  }

  internal void Reload(string name, PCOServiceType[] rootServiceTypes, PCOFolder[] folders)
  {
    Name = name;
    // Folders come first, then root service types.
    Items = folders.Concat<PCOObject>(rootServiceTypes);
    OnPropertyChanged(nameof(Items));
  }

  internal void Reset() => Reload(string.Empty, Array.Empty<PCOServiceType>(), Array.Empty<PCOFolder>());

  private IEnumerable<PCOServiceType> GetServiceTypesFromFolder(PCOFolder folder)
  {
    return folder.ServiceTypes.Union(folder.Folders.SelectMany(GetServiceTypesFromFolder));
  }
}
