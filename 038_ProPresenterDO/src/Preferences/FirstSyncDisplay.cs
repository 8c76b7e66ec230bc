/*
 * First-sync choice enums. Under Flags, Merge equals PC combined with Cloud.
 */
using System;

namespace ProPresenter.DO.Preferences
{
	[Flags]
	public enum FirstSyncActionType
	{
		Invalid = 0,

		PC = 1,

		Cloud = 2,

		Merge = 3,
	}

	public enum FirstSyncMergeType
	{
		TakeLatest,
		TakePC,
		TakeCloud,
	}
}
