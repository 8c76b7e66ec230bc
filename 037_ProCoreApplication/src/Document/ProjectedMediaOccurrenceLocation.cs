namespace Pro.CoreApplication.Document;

/// <summary>Where one media occurrence sits in the projected media inventory.</summary>
public sealed record ProjectedMediaOccurrenceLocation(
	Guid DocumentId,
	string OccurrencePath,
	Guid OccurrenceId,
	Guid AssetId,
	byte[] DescriptorFingerprint);
