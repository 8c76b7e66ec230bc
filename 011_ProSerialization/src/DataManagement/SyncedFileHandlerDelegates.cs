/*
 * Callback signatures for the life of a synced file: turning raw data K into a model T, validating
 * a parse, and reporting a load, update, delete or rename. Each has a plain form and a form that
 * takes a sender first. The deserializer may return null to signal no model, and the prefix
 * delegate maps a filename to another string.
 */
namespace Pro.Serialization.DataManagement;

public delegate T? SyncedFileDeserializeDelegate<in K, out T>(string filename, K data);

public delegate T? SyncedFileDeserializeDelegate<in S, in K, out T>(S sender, string filename, K data);

public delegate bool SyncedFileValidateParseDelegate<in K>(string filename, K data);

public delegate bool SyncedFileValidateParseDelegate<in S, in K>(S sender, string filename, K data);

public delegate void SyncedFileLoadedDelegate<in T>(T model);

public delegate void SyncedFileLoadedDelegate<in S, in T>(S sender, T model);

public delegate void SyncedFileUpdatedDelegate<in K, in T>(string filename, K data, T model);

public delegate void SyncedFileUpdatedDelegate<in S, in K, in T>(S sender, string filename, K data, T model);

public delegate void SyncedFileDeletedDelegate<in T>(string filename, T model);

public delegate void SyncedFileDeletedDelegate<in S, in T>(S sender, string filename, T model);

public delegate void SyncedFileRenamedDelegate<in T>(string oldFilename, string newFilename, T model);

public delegate void SyncedFileRenamedDelegate<in S, in T>(S sender, string oldFilename, string newFilename, T model);

public delegate string SyncedFilePrefixFileDelegate(string filename);
