/*
 * Represents one licensed copy of a purchased bible: the copy active on this machine, a copy in
 * use elsewhere, or a spare. Two public constructors cover these cases, and the collection
 * refreshes an existing entry through UpdateSource.
 */
using ProPresenter.DO.Registration.State.Bible;

namespace ProPresenter.DO.Bibles;

public class AvailablePurchasedBible : AvailableBibleBase
{
    private bool _isInUse;
    private bool _isActive;
    private string _activeMachineName;
    private string _activeDisplayName;
    
    public bool IsInUse => _isInUse;
    public override bool IsActive => _isActive; 
    public string ActiveMachineName => _activeMachineName;
    public string ActiveDisplayName => _activeDisplayName;

    /// <summary>
    /// A copy on another machine. IsInUse is true when activeCopy is given, and that copy's host
    /// and display names are kept. A null activeCopy gives an unused spare with empty names.
    /// IsActive is always false.
    /// </summary>
    public AvailablePurchasedBible(Purchased license, ActiveCopy? activeCopy) : this(
        license.Metadata.Id,
        license.Metadata.Name,
        license.Metadata.InternalAbbreviation,
        license.Metadata.DisplayAbbreviation,
        activeCopy != null,
        false,
        activeCopy?.Hostname ?? string.Empty,
        activeCopy?.DisplayName ?? string.Empty)
    { }

    /// <summary>
    /// This machine's copy. IsActive comes from the caller, IsInUse is false and both names are
    /// empty.
    /// </summary>
    public AvailablePurchasedBible(Purchased license, bool isActive) : this(
        license.Metadata.Id,
        license.Metadata.Name,
        license.Metadata.InternalAbbreviation,
        license.Metadata.DisplayAbbreviation,
        false,
        isActive,
        string.Empty,
        string.Empty)
    { }

    private AvailablePurchasedBible(string id, string name, string trackingAbbreviation, string displayAbbreviation, 
        bool isInUse, bool isActive, string activeMachineName, string activeDisplayName) 
        : base(id, name, trackingAbbreviation, displayAbbreviation)
    {
        _isInUse = isInUse;
        _isActive = isActive;
        _activeMachineName = activeMachineName;
        _activeDisplayName = activeDisplayName;
    }

    /// <summary>
    /// Copies only the four copy-state fields from a freshly built entry and raises a change for
    /// each. ID, name and abbreviations stay as they are, and a null argument changes nothing.
    /// </summary>
    internal void UpdateSource(AvailablePurchasedBible? availablePurchasedBible)
    {
        if (availablePurchasedBible == null)
            return;

        _isInUse = availablePurchasedBible._isInUse;
        _isActive = availablePurchasedBible._isActive;
        _activeMachineName = availablePurchasedBible._activeMachineName;
        _activeDisplayName = availablePurchasedBible._activeDisplayName;

        OnPropertyChanged(nameof(IsInUse));
        OnPropertyChanged(nameof(IsActive));
        OnPropertyChanged(nameof(ActiveMachineName));
        OnPropertyChanged(nameof(ActiveDisplayName));
    }
}
