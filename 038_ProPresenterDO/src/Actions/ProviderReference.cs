/*
 * An immutable provider reference built from either of two provider-info shapes: a proto message
 * or an entity with value-holding fields. Both factories return null when the source is absent and
 * turn each null field into an empty string. ToProto and WriteTo copy the five fields back out
 * unchanged.
 */
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions;

/// <summary>
/// Reference to a specific item offered by a content provider.
/// </summary>
public sealed record ProviderReference(
	string Provider,
	string ItemId,
	string RenditionId,
	string ContentVersion,
	string ParentId
)
{
	/// <summary>Returns <c>null</c> when the given proto message is absent (no provider info).</summary>
	public static ProviderReference? From(ProviderInfo? info) =>
		info is null
			? null
			: new(
				info.Provider ?? string.Empty,
				info.ItemId ?? string.Empty,
				info.RenditionId ?? string.Empty,
				info.ContentVersion ?? string.Empty,
				info.ParentId ?? string.Empty
			);

	/// <summary>
	/// This entity overload reads each field's Value, so a present info object whose fields hold
	/// null still gives a record of five empty strings.
	/// </summary>
	public static ProviderReference? From(IProviderInfo? info) =>
		info is null
			? null
			: new(info.Provider.Value ?? string.Empty,
				info.ItemId.Value ?? string.Empty,
				info.RenditionId.Value ?? string.Empty,
				info.ContentVersion.Value ?? string.Empty,
				info.ParentId.Value ?? string.Empty);

	/// <summary>
	/// Each call builds a new message, so later changes to the message do not affect this record.
	/// </summary>
	public ProviderInfo ToProto() => new()
	{
		Provider = Provider,
		ItemId = ItemId,
		RenditionId = RenditionId,
		ContentVersion = ContentVersion,
		ParentId = ParentId
	};

	/// <summary>
	/// Each field is overwritten in the target, including with empty strings.
	/// </summary>
	public void WriteTo(IProviderInfo info)
	{
		info.Provider.Set(Provider);
		info.ItemId.Set(ItemId);
		info.RenditionId.Set(RenditionId);
		info.ContentVersion.Set(ContentVersion);
		info.ParentId.Set(ParentId);
	}
}
