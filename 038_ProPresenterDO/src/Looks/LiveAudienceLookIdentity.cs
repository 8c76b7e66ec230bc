#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Utility;

namespace ProPresenter.DO.Looks;

/// <summary>
/// Repair of a scratch <see cref="LiveAudienceLook"/>'s identity: finds a UUID that no
/// saved look holds.
/// </summary>
public static class LiveAudienceLookIdentity
{
	/// <summary>
	/// Repairs a scratch look's identity against the UUIDs of the saved looks. Returns null
	/// when the scratch look's own UUID is set and no saved look holds it.
	/// </summary>
	/// <param name="uuid">The scratch look's own UUID, if any.</param>
	/// <param name="originalLookUuid">The UUID of the look the scratch state was loaded from, if any.</param>
	/// <param name="savedLooks">The UUIDs of the saved looks.</param>
	public static Guid? Repair(Guid? uuid, Guid? originalLookUuid, IReadOnlyCollection<Guid> savedLooks) {
		// A set UUID that no saved look holds needs no repair
		var scratchUuid = uuid ?? Guid.Empty;
		// An empty UUID counts as unset and always gets a new one.
		if (scratchUuid != Guid.Empty && !savedLooks.Contains(scratchUuid))
			return null;

		// Seed from the clashing UUID, else from the saved look the state was loaded from,
		// else from the fixed seed
		var seed = scratchUuid != Guid.Empty
			? Seed(scratchUuid)
			: originalLookUuid is Guid o && o != Guid.Empty && savedLooks.Contains(o) ? Seed(o) : NoOriginalSeed;
		// The loaded-from UUID seeds only when a saved look holds it. Salts are tried from 0
		// upward until the derived UUID is free, so the same inputs always give the same result.
		// If salt 0 yields a saved UUID, salt 1 is tried next.
		for (uint salt = 0; ; salt++) {
			var repaired = DedupUuid(seed, salt);
			if (!savedLooks.Contains(repaired))
				return repaired;
		}
	}

	/// <summary>
	/// The seed used when the state has no saved look of its own to derive from.
	/// </summary>
	private const string NoOriginalSeed = "live-audience-look";

	/// <summary>The seed identifying a look's repair identity.</summary>
	public static string Seed(Guid uuid) =>
		uuid.ToString("D").ToUpperInvariant();

	/// <summary>
	/// A name-based UUID derived from the given seed and salt.
	/// </summary>
	public static Guid DedupUuid(string seed, uint salt) =>
		Version5Guid.Create(UrlNamespace, $"propresenter://workspace/live-audience-look-dedup/{seed}/{salt}");

	/// <summary>The namespace (0x6ba7b811-9dad-11d1-80b4-00c04fd430c8) under which look repair identities are made.</summary>
	private static readonly Guid UrlNamespace = new Guid("6ba7b811-9dad-11d1-80b4-00c04fd430c8");
}
