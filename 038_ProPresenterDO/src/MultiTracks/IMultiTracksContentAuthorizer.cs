/*
 * Decides whether an owner's content is usable given its tether expiration.
 */
using System;

namespace ProPresenter.DO.MultiTracks;

public interface IMultiTracksContentAuthorizer
{
	bool IsAuthorized ( string owner, DateTime tetherExpiration );
}
