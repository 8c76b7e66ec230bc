/*
 * Holds an RTMP capture destination as an address and a stream key, kept in sync with a merged
 * entity and with the protobuf form. IsValidAddress accepts only absolute URIs with an rtmp or
 * rtmps scheme, and the Address setter passes it to SetValue as a check. Bind forces the entity's
 * destination case to RTMP and then two-way binds Address and Key. Equal compares both strings.
 * Serialize substitutes empty strings for nulls, and Deserialize assigns through the setters so
 * that DataModified can fire.
 */
using System.Reactive.Linq;

using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Common.Utility;
using Pro.Entity.Extensions;

namespace ProPresenter.DO.Capture;

public static class RtmpDestionationExtensions
{
    public static bool IsValidAddress(this string url)
    {
        // Null and empty strings are rejected before any parsing.
        if (string.IsNullOrEmpty(url))
            return false;

        try
        {
            // A relative string fails TryCreate, and an absolute URI with another scheme, such as
            // http, fails the scheme test; Uri.Scheme is lower-cased, so an upper-case RTMP prefix
            // still matches.
            return Uri.TryCreate(url, UriKind.Absolute, out var uri) &&
                   (uri.Scheme == RtmpDestination.RtmpScheme || uri.Scheme == RtmpDestination.RtmpsScheme);
        }
        catch
        {
            return false;
        }
    }
}

public class RtmpDestination : NotifyPropertyChangedBase, IRtmpDestination
{
    public static readonly string RtmpScheme = "rtmp";
    public static readonly string RtmpsScheme = "rtmps";

    public IReadOnlyObjectBinder Bind(IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
    {
        // The case must be RTMP before binding, or RtmpData returns null and both bindings do
        // nothing; a destination of another type is replaced by a newly created RTMP one.
        if (entity.Destination.Value is not IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)
            entity.Destination.Set(
                mergedEntityFactory
                    .Create<IMergedCaptureDestination.MergedTypes.IDestination.IRtmp>());

        var binder = new ObjectBinder<RtmpDestination, IMergedCaptureDestination>(this, entity);

        // The selector yields null when the case is not RTMP, so only an RTMP destination feeds
        // address changes back.
        binder.Bind(l => l.WhenPropertyChanges(nameof(Address)),
            r => r.Destination.WhenCaseChanges(d =>
                (d as IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)?.Value.Address.WhenValueChanges),
            (l, r) =>
            {
                var rtmp = RtmpData(r);
                rtmp?.Address.Set(l.Address);
            }, (r, l) =>
            {
                var rtmp = RtmpData(r);
                // The entity's value goes through the Address setter, so the IsValidAddress check
                // applies to it as well.
                if (rtmp is not null) l.Address = rtmp.Address.Value;
            });

        binder.Bind(l => l.WhenPropertyChanges(nameof(Key)),
            r => r.Destination.WhenCaseChanges(d =>
                (d as IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)?.Value.Key.WhenValueChanges),
            (l, r) =>
            {
                var rtmp = RtmpData(r);
                rtmp?.Key.Set(l.Key);
            }, (r, l) =>
            {
                var rtmp = RtmpData(r);
                if (rtmp is not null) l.Key = rtmp.Key.Value;
            });

        return binder;
    }

    public bool Equal(IMergedCaptureDestination entity)
    {
        var rtmp = RtmpData(entity);
        if (rtmp is null) return false;
        // Plain string equality on both fields, so a difference in case alone makes them unequal.
        return Address == rtmp.Address.Value && Key == rtmp.Key.Value;
    }

    private static IRecording.Types.IStream.Types.IRtmpDestination? RtmpData(IMergedCaptureDestination destination)
        => (destination.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)?.Value;

    public DestinationType Type => DestinationType.RTMP;

    public string Address
    {
        get => _address;
        // IsValidAddress is handed to SetValue as a check on the incoming address; Key has no such
        // check.
        set => SetValue(ref _address, value, OnDataModified, a => a.IsValidAddress());
    }

    public string Key
    {
        get => _key;
        set => SetValue(ref _key, value, OnDataModified);
    }

    public event Action? DataModified;

    private void OnDataModified()
        => DataModified?.Invoke();

    public Recording.Types.Stream.Types.Destination Serialize()
        => new()
        {
            Rtmp = new Recording.Types.Stream.Types.RTMPDestination()
            {
                Address = Address ?? string.Empty,
                Key = Key ?? string.Empty,
            }
        };

    public void Deserialize(Recording.Types.Stream.Types.Destination protoDestination)
    {
        // A null proto or one with no RTMP payload leaves the current values unchanged.
        if (protoDestination is null || protoDestination.Rtmp is null)
            return;

        var rtmpDestination = protoDestination.Rtmp;

        Address = rtmpDestination.Address;
        Key = rtmpDestination.Key;
    }

    /// <summary>
    /// Both fields start empty rather than null, so Serialize and Equal see strings from the start.
    /// </summary>
    private string _address = string.Empty;
    private string _key = string.Empty;
}
