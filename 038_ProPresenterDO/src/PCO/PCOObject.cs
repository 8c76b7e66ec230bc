using System;
using System.Collections.Generic;
using Pro.Common.Components;

namespace ProPresenter.DO.PCO;

/// <summary>
/// Base for folders, service types and plans; ID is only set by subclasses, while Name and
/// IsExpanded can change and raise change notifications.
/// </summary>
public abstract class PCOObject : NotifyPropertyChangedBase
{
  private const string LinkContentToken = "data.links";

  private string _name;
  private bool _isExpanded;
  private string _id;

  /// <summary>
  /// Returns the ID of the PCO object
  /// </summary>
  public string ID
  {
    get => _id;
    protected set => SetValue(ref _id, value);
  }

  /// <summary>
  /// Name of the service type or plan
  /// </summary>
  public string Name
  {
    get => _name;
    set => SetValue(ref _name, value);
  }

  public bool IsExpanded
  {
    get => _isExpanded;
    set => SetValue(ref _isExpanded, value);
  }

  protected IReadOnlyDictionary<string, Uri> ContentLinks { get; }

  protected PCOObject(string id, string name, IReadOnlyDictionary<string, Uri> links = null)
  {
    ID = id;
    _name = name;
    // A missing links map becomes an empty dictionary, so ContentLinks is never null.
    ContentLinks = links ?? new Dictionary<string, Uri>();
  }
}
