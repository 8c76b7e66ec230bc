/*
 * Bit flags, so several errors combine in one value. For example, CentralStartError |
 * NetworkOffline is 1 + 128 = 129, and None (0) means no error is set.
 */
using System;

namespace ProPresenter.DO.Resi;

[Flags]
public enum ErrorCode
{
	None = 0,
	CentralStartError = 1 << 0,
	FolderStartError = 1 << 1,
	UnknownStartError = 1 << 2,
	CentralStopError = 1 << 3,
	FolderStopError = 1 << 4,
	UnknownStopError = 1 << 5,
	DestinationGroupInUse = 1 << 6,
	NetworkOffline = 1 << 7,

	Unknown = 1 << 8,

	DestinationGroupDeleted = 1 << 9,
	Destination_Unreachable = 1 << 10,
	Encoder_Error = 1 << 11,
	NoAuthCode = 1 << 12,
}
