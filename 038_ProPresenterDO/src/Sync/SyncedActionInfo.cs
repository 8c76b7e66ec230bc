using ProPresenter.DO.CloudSync;

namespace ProPresenter.DO.Sync
{
	/// <summary>
	/// One line of the sync history: the file, its time stamp when synced, what was done and its
	/// file type.
	/// </summary>
	public class SyncedActionInfo
	{
		public SyncedActionInfo(string filename, long timeStamp, SyncActionType actionType, SyncFileTypes fileType)
		{
			Filename = filename;
			TimeStamp = timeStamp;
			ActionType = actionType;
			FileType = fileType;
		}

		public string Filename { get; }
		public long TimeStamp { get; }
		public SyncActionType ActionType { get; }
		public SyncFileTypes FileType { get; }
	}
}
