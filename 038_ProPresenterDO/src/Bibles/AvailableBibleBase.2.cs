/*
 * Holds the identity and install state shared by every bible the user can pick. ID, name and both
 * abbreviations are set once by the constructor, though subclasses may override the name and
 * abbreviations. Each subclass decides IsActive. IsInstalling and IsInstalled can only be set
 * inside the assembly, through the base class's SetValue.
 */
using Pro.Common.Components;

namespace ProPresenter.DO.Bibles;

public abstract class AvailableBibleBase : LinkedNotifyPropertyChangedBase
{
    private bool _isInstalling;
    private bool _isInstalled;

    public abstract bool IsActive { get; }
    public string ID { get; }
    public virtual string Name { get; }
    public virtual string TrackingAbbreviation { get; }
    public virtual string DisplayAbbreviation { get; }
    public bool IsInstalling
    {
        get => _isInstalling;
        internal set => SetValue(nameof(IsInstalling), ref _isInstalling, value);
    }
    public bool IsInstalled
    {
        get => _isInstalled;
        // SetValue is given a callback that clears IsInstalling, so that recording an install
        // result also ends the installing state.
        internal set => SetValue(nameof(IsInstalled),
            ref _isInstalled,
            value,
            () => IsInstalling = false);
    }

    protected AvailableBibleBase(string id, string name, string trackingAbbreviation, string displayAbbreviation)
    {
        ID = id;
        Name = name;
        TrackingAbbreviation = trackingAbbreviation;
        DisplayAbbreviation = displayAbbreviation;
    }
}
