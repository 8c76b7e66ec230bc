/*
 * Service type whose plans load on demand: LoadPlans sets Plans to null, which turns IsLoading on,
 * and calls RequestPlans, unless a non-null array was assigned before.
 */
using System;

namespace ProPresenter.DO.PCO;

public class PCOServiceType : PCOObject
{
  PCOPlan[] _plans = new PCOPlan[1];

  public bool IsLoading => _plans == null;

  public PCOPlan[] Plans
  {
    get => _plans;
    internal set
    {
      // compareValues is false, so even an equal value notifies and refreshes _hasData.
      SetValue(ref _plans, value, (o, n) =>
      {
        _hasData = n != null;
        OnPropertyChanged(nameof(IsLoading));
      }, compareValues: false);
    }
  }

  private bool _hasData;
  public Action<PCOServiceType> RequestPlans;

  internal PCOServiceType(string id, string name)
    : base(id, name)
  {
  }

  public void LoadPlans()
  {
    if (_hasData)
    {
      return;
    }

    Plans = null;
    RequestPlans?.Invoke(this);
  }
}
