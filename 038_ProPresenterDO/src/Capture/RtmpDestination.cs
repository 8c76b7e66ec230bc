/*
 * Holds an RTMP stream target as an address and key, reports each edit through DataModified,
 * converts to and from the recording proto, and keeps itself in step with a merged
 * capture-destination entity. Bind first forces the entity's destination case to RTMP, then pairs
 * Address and Key with the entity's fields in both directions. Equal and the binder read those
 * fields through RtmpData, which yields null for any other case. IsValidAddress is the check
 * handed to the Address setter.
 */
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using RtmpDestinationEntity = Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination;
using Serialization = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types;

namespace ProPresenter.DO.Capture;

public class RtmpDestination : NotifyPropertyChangedBase, IRtmpDestination
{
	public static readonly string RtmpScheme = "rtmp";
	public static readonly string RtmpsScheme = "rtmps";

	public DestinationType Type { get; } = DestinationType.RTMP;

	string _address = string.Empty;
	public string Address
	{
		get => _address;
		// IsValidAddress is passed to SetValue as the validator for new addresses.
		set => SetValue
		(
			nameof(Address),
			ref _address,
			value,
			OnDataModified,
			address => address.IsValidAddress(),
			false
		);
	}

	string _key = string.Empty;
	public string Key
	{
		get => _key;
		set => SetValue
		(
			nameof(Key),
			ref _key,
			value,
			OnDataModified
		);
	}

	public event Action? DataModified;

	void OnDataModified()
		=> DataModified?.Invoke();

	public Serialization.Destination Serialize()
		=> new()
		{
			Rtmp = new()
			{
				Address = Address ?? string.Empty,
				Key = Key ?? string.Empty
			}
		};

	/// <summary>
	/// A null message, or one with no RTMP case, leaves the current address and key untouched.
	/// </summary>
	public void Deserialize(Serialization.Destination? protoDestination)
	{
		if (protoDestination?.Rtmp is not { } rtmp)
		{
			return;
		}

		Address = rtmp.Address;
		Key = rtmp.Key;
	}

	public IReadOnlyObjectBinder Bind(Pro.Entity.Merged.Factory.IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
	{
		// Any other case on the entity is replaced with a fresh RTMP case, so the bindings below
		// find RtmpData non-null unless the case later changes.
		if (entity.Destination.Value is not IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)
		{
			entity.Destination.Set(mergedEntityFactory.Create<IMergedCaptureDestination.MergedTypes.IDestination.IRtmp>());
		}

		return new ObjectBinder<RtmpDestination, IMergedCaptureDestination>(this, entity)
			.Bind((RtmpDestination l) => l.WhenPropertyChanges(nameof(Address)), r => r.Destination.WhenCaseChanges(d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)?.Value.Address.WhenValueChanges), (l, r) => RtmpData(r)?.Address.Set(l.Address), (r, l) =>
			{
				var data = RtmpData(r);
				if (data != null)
				{
					l.Address = data.Address.Value;
				}
			})
			.Bind((RtmpDestination l) => l.WhenPropertyChanges(nameof(Key)), r => r.Destination.WhenCaseChanges(d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)?.Value.Key.WhenValueChanges), (l, r) => RtmpData(r)?.Key.Set(l.Key), (r, l) =>
			{
				var data = RtmpData(r);
				if (data != null)
				{
					l.Key = data.Key.Value;
				}
			});
	}

	public bool Equal(IMergedCaptureDestination entity)
	{
		var data = RtmpData(entity);
		if (data == null)
		{
			return false;
		}

		// Both fields must match exactly, and an entity of another case is never equal.
		return this.Address == data.Address.Value && this.Key == data.Key.Value;
	}

	private static RtmpDestinationEntity? RtmpData(IMergedCaptureDestination destination)
		=> (destination.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IRtmp)?.Value;
}

public static class RtmpDestionationExtensions
{
	public static bool IsValidAddress(this string url)
	{
		if (!string.IsNullOrEmpty(url))
		{
			try
			{
				return Uri.TryCreate(url, UriKind.Absolute, out var uri) && (uri.Scheme == RtmpDestination.RtmpScheme || uri.Scheme == RtmpDestination.RtmpsScheme);
			}
			catch
			{
				return false;
			}
		}

		return false;
	}
}
