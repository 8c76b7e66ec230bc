/*
 * Holds the latest content version per service; Acknowledge reports a version only while the
 * latest still matches the caller's seen value.
 */
using System;

namespace ProPresenter.DO.APlay;

public interface IAPlayServiceVersions
{
	event Action<string> Changed;

	string? Latest(string serviceId);

	void Report(string serviceId, string contentVersion);

	void Acknowledge(string serviceId, string? seen, string contentVersion)
	{
		if (Latest(serviceId) == seen) {
			Report(serviceId, contentVersion);
		}
	}
}
