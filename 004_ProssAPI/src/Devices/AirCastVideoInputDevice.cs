/*
 * Represents the AirCast video input as a video input device with fixed names, two-channel audio
 * and a random UUID, plus a service name and password settings. Each setter of ServiceName,
 * Password and PasswordEnabled hands OnDataModified to SetValue, and OnDataModified raises
 * DataModified for any listeners.
 */
using System;
using ProPresenterCore.ProCore.Interop;
using ProtoVideoDevice = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice;

namespace Pro.ssAPI.Devices;

internal class AirCastVideoInputDevice : VideoInputDevice, IAirCastVideoInputDevice
{
    private const string HardcodedAirCastName = "AirCast";
    private const string HardcodedAirCastModelName = "AirCast";

    private string _serviceName = "ProPresenter AirCast";
    private string _password;
    private bool _enabled;

    public string ServiceName
    {
        get => _serviceName;
        set => SetValue(nameof(ServiceName), ref _serviceName, value, OnDataModified);
    }

    public string Password
    {
        get => _password;
        set => SetValue(nameof(Password), ref _password, value, OnDataModified);
    }

    public bool PasswordEnabled
    {
        get => _enabled;
        set => SetValue(nameof(PasswordEnabled), ref _enabled, value, OnDataModified);
    }

    public event Action DataModified;

    internal AirCastVideoInputDevice(ProVideoInputDevice videoInputDevice)
        : base(videoInputDevice, VideoDeviceType.Aircast)
    {
        // A fresh random UUID is made here; Deserialize later replaces it with the stored render
        // ID.
        UUID = Guid.NewGuid().ToString();
        Name = HardcodedAirCastName;
        ModelName = HardcodedAirCastModelName;
        DeviceName = HardcodedAirCastName;
        SupportsAudio = true;
        AudioChannelCount = 2;
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    public void Update(ProVideoInputDevice device)
    {
        Init(device);
    }

    /// <summary>
    /// Restores saved settings through the property setters rather than the fields, so each
    /// assignment goes through SetValue with OnDataModified and may raise DataModified.
    /// </summary>
    public void Deserialize(ProtoVideoDevice.Types.AirCast protoAirCast, string deviceRenderID)
    {
        UUID = deviceRenderID;
        ServiceName = protoAirCast.ServiceName;
        Password = protoAirCast.Password;
        PasswordEnabled = protoAirCast.PasswordEnabled;
    }
}
