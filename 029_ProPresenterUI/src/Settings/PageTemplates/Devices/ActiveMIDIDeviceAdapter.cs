/*
 * Keeps a bindable IsActive flag in step with one MIDI device's entry in an ActiveDevices
 * collection, in both directions. A change to DeviceInfo or to the collection reads the entry into
 * IsActive, and a change to IsActive writes it back. A shared guard flag stops each direction from
 * triggering the other.
 */
using System.Windows;
using static ProPresenter.DO.Communication.Devices.MIDIDevice;
using Pro.MIDI;

namespace ProPresenter.UI.Settings.PageTemplates.Devices;

internal class ActiveMIDIDeviceAdapter : DependencyObject
{
    public static DependencyProperty DeviceInfoProperty = DependencyProperty.Register("DeviceInfo", typeof(DeviceInfo), typeof(ActiveMIDIDeviceAdapter), new FrameworkPropertyMetadata(default(DeviceInfo), SourcePropertyChanged));
    /// <summary>
    /// DeviceInfo and the collection share this callback, so whichever is bound last triggers the
    /// read, whatever the binding order.
    /// </summary>
    public static DependencyProperty ActiveMIDIDevicesProperty = DependencyProperty.Register("ActiveMIDIDevices", typeof(ActiveDevices), typeof(ActiveMIDIDeviceAdapter), new FrameworkPropertyMetadata(SourcePropertyChanged));
    public static DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(ActiveMIDIDeviceAdapter), new FrameworkPropertyMetadata(IsActivePropertyChanged));

    /// <summary>
    /// Set only while one direction runs: assigning IsActive inside OnSourceChanged re-enters
    /// OnIsActiveChanged synchronously, and this flag makes that call return instead of writing the
    /// same value back.
    /// </summary>
    private bool _ignoreChanges;

    public DeviceInfo DeviceInfo
    {
        get => (DeviceInfo)GetValue(DeviceInfoProperty);
        set => SetValue(DeviceInfoProperty, value);
    }

    public ActiveDevices? ActiveMIDIDevices
    {
        get => (ActiveDevices)GetValue(ActiveMIDIDevicesProperty);
        set => SetValue(ActiveMIDIDevicesProperty, value);
    }

    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }
    private static void SourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as ActiveMIDIDeviceAdapter)?.OnSourceChanged();
    }

    private static void IsActivePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as ActiveMIDIDeviceAdapter)?.OnIsActiveChanged();
    }

    private void OnSourceChanged()
    {
        // Until a collection is bound there is nothing to read, so IsActive keeps whatever value
        // it already had.
        if (_ignoreChanges || ActiveMIDIDevices is null)
        {
            return;
        }

        _ignoreChanges = true;
        IsActive = ActiveMIDIDevices[DeviceInfo];
        _ignoreChanges = false;
    }

    private void OnIsActiveChanged()
    {
        if (_ignoreChanges || ActiveMIDIDevices is null)
        {
            return;
        }

        _ignoreChanges = true;
        ActiveMIDIDevices[DeviceInfo] = IsActive;
        _ignoreChanges = false;
    }
}
