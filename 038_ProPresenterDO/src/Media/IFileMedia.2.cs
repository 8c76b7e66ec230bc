/*
 * Adds file properties and pending, validity and availability state to tracked media.
 */
using ProPresenter.DO.Media.Properties;
using System;

namespace ProPresenter.DO.Media;

public interface IFileMedia : ITrackedMedia
{
	FileProperties File { get; }

	Boolean IsPending { get; }
	Boolean IsValid { get; }
	MediaAvailability Availability { get; }
}
