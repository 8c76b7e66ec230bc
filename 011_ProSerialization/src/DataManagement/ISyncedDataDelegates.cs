/*
 * Callback signatures for folder events, each taking the sender first. The folder and subfolder
 * forms of each kind have identical parameters. Rename callbacks carry both the old and the new
 * path, while the others carry a single path.
 */
namespace Pro.Serialization.DataManagement;

public delegate void SyncedFolderCreatedDelegate<TSender>(TSender sender, string folderPath);
public delegate void SyncedSubFolderCreatedDelegate<TSender>(TSender sender, string folderPath);

public delegate void SyncedFolderDeletedDelegate<TSender>(TSender sender, string folderPath);
public delegate void SyncedSubFolderDeletedDelegate<TSender>(TSender sender, string folderPath);

public delegate void SyncedFolderRenamedDelegate<TSender>(TSender sender, string oldFolderPath, string newFolderPath);
public delegate void SyncedSubFolderRenamedDelegate<TSender>(TSender sender, string oldFolderPath, string newFolderPath);

public delegate void SyncedFolderChangedDelegate<TSender>(TSender sender, string folderPath);
public delegate void SyncedSubFolderChangedDelegate<TSender>(TSender sender, string folderPath);
