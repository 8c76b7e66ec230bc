
/*
 * Holds a service type whose plans load lazily: callers supply a request callback, and assigning
 * Plans marks the data as loaded.
 */
namespace ProPresenter.DO.PCO;

public class PCOServiceType : PCOObject
{
    private bool _hasData;
    /// <summary>
    /// Starts as a non-null one-slot array, so IsLoading is false until LoadPlans clears it.
    /// </summary>
    private PCOPlan[]? _plans = new PCOPlan[1];

    public bool IsLoading => _plans == null;

    public PCOPlan[]? Plans
    {
        get { return _plans; }
        internal set { SetValue("Plans", ref _plans, value, delegate(PCOPlan[]? o, PCOPlan[]? n)
        {
            _hasData = n != null;
            OnPropertyChanged(nameof(IsLoading));
        }); }
    }

    public Action<PCOServiceType>? RequestPlans;

    internal PCOServiceType(string id, string name) : base(id, name)
    {}

    /// <summary>
    /// After plans are loaded this returns at once; otherwise it sets Plans to null, so IsLoading
    /// becomes true, then asks RequestPlans to fetch them.
    /// </summary>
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
