/*
 * Keeps a SQLite-backed cache of presentation metadata, where each row is found by a key plus a
 * fingerprint, so callers can skip recomputing metadata when both still match. The constructor
 * opens the database file, optionally deleting it first, and creates the versioned table and
 * indexes. TryGetCachedMetadata turns a matching row back into a PresentationMetadata.
 * CacheMetadata writes one row per key, replacing any earlier row for that key. Both public
 * methods do nothing once the object is disposed, and they share the single connection held in
 * _metadataDatabase.
 */
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Microsoft.Data.Sqlite;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Utility;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian
{
    public class PresentationMetadataRepository : DisposableBase, IPresentationMetadataRepository
    {
        /*************************
         * Static data
         *************************/

        /// <summary>
        /// Name of presentations table
        /// </summary>
        private static readonly string PresentationsTableName = $"Presentations_{DBVersion}";

        private const string DBFilename = "cache.sqlite3";
        private const int DBVersion = 2;

        /*************************
         * Private fields
         *************************/

        private SqliteConnection? _metadataDatabase;

        /*************************
         * Constructor
         *************************/

        public PresentationMetadataRepository(string dbFolder, bool clearCache = false)
        {
            // The folder must exist before the file is deleted or opened; CreateDirectory does
            // nothing if it is already there.
            Log.Info("Opening presentation metadata cache...");

            // Make sure that the directory exists
            Directory.CreateDirectory(dbFolder);

            string filePath = Path.Combine(dbFolder, DBFilename);
            // Clearing the cache means deleting the whole database file before the connection
            // opens, so every table and cached row is gone, not just the current version's.
            if (clearCache && File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            // Mode=ReadWriteCreate makes SQLite create the file if it is missing. With
            // Pooling=False, closing this connection releases the file itself rather than handing
            // it to a pool.
            _metadataDatabase = new SqliteConnection($"Filename={filePath}; Mode=ReadWriteCreate; Cache=Default; Pooling=False");
            _metadataDatabase.Open();

            // The schema step uses IF NOT EXISTS throughout, so running it on each startup is
            // harmless when the tables already exist.
            CreateDBTables();
        }

        protected override void OnDispose(bool disposeObjects)
        {
            // Only the Dispose path closes the connection; after that, IsDisposed makes the public
            // methods return early instead of touching it.
            if (disposeObjects)
            {
                _metadataDatabase!.Close();
                _metadataDatabase!.Dispose();
            }
        }

        /*************************
         * Private methods
         *************************/

        private void CreateDBTables()
        {
            // Create Presentations table
            ExecuteCommand($@"
                CREATE TABLE IF NOT EXISTS {PresentationsTableName} (
                    Key             TEXT     NOT NULL  UNIQUE,
                    Fingerprint      TEXT     NOT NULL        ,
                    Uuid             BLOB     NOT NULL        ,
                    Type             INTEGER  NOT NULL        ,
                    Destination      INTEGER  NOT NULL        ,
                    ArrangementName  TEXT                     ,
                    LastUsed         INTEGER                  ,
                    LastModified     INTEGER  NOT NULL        ,
                    CopyrightData    BLOB                     ,
                    PRIMARY KEY(Key)
                );");

            ExecuteCommand($@"
                CREATE INDEX IF NOT EXISTS {PresentationsTableName}KeyIndex ON {PresentationsTableName} (
                    Key
                );");

            ExecuteCommand($@"
                CREATE INDEX IF NOT EXISTS {PresentationsTableName}KeyFingerprintIndex ON {PresentationsTableName} (
                    Key,
                    Fingerprint
                );");
        }

        /*************************
         * IPresentationMetadataRepository implementation
         *************************/

        public bool TryGetCachedMetadata(string key, string fingerprint, [NotNullWhen(true)] out PresentationMetadata? presentationMetadata)
        {
            presentationMetadata = null;

            if (IsDisposed)
            {
                return false;
            }

            // Both key and fingerprint must match, so a row whose stored fingerprint is different
            // counts as a cache miss. The two values bind by position to @param0 and @param1.
            using (SqliteDataReader reader = ExecuteRead($"SELECT * FROM {PresentationsTableName} WHERE Key = @param0 AND Fingerprint = @param1;", key, fingerprint))
            {
                if (reader.Read())
                {
                    // The UUID is stored as the 16 bytes from Guid.ToByteArray, so building a Guid
                    // from the same bytes gives back the original ID.
                    Guid id = new((byte[])reader["Uuid"]);
                    // SQLite INTEGER columns come back boxed as long, so the value must be unboxed
                    // as long before it can be narrowed to int.
                    int type = (int)(long)reader["Type"];
                    int destination = (int)(long)reader["Destination"];
                    string? arrangementName = reader["ArrangementName"] as string;
                    if (arrangementName == null)
                    {
                        arrangementName = null;
                    }

                    // A stored NULL is not a long, so a missing LastUsed becomes null instead of a
                    // timestamp.
                    DateTime? lastUsed = reader["LastUsed"] is long p ? DateTimeExtensions.FromUnixTimestamp(p) : null;
                    DateTime lastModified = DateTimeExtensions.FromUnixTimestamp((long)reader["LastModified"]);
                    byte[] copyrightInfoData = (byte[])reader["CopyrightData"];
                    if (copyrightInfoData == null)
                    {
                        copyrightInfoData = [];
                    }

                    presentationMetadata = new PresentationMetadata(id, (PresentationType)type, (OutputDestination)destination,
                                                                    arrangementName, lastUsed, lastModified, copyrightInfoData);
                    return true;
                }
            }

            return false;
        }

        public void CacheMetadata(string key, string fingerprint, PresentationMetadata presentationMetadata)
        {
            if (IsDisposed)
            {
                return;
            }

            // Key is the primary key, so INSERT OR REPLACE overwrites the row for that key. A key
            // that is cached again with a new fingerprint therefore keeps only the newest entry.
            SqliteCommand dbCommand = new($@"
                INSERT OR REPLACE INTO {PresentationsTableName} (
                    Key            ,
                    Fingerprint    ,
                    Uuid           ,
                    Type           ,
                    Destination    ,
                    ArrangementName,
                    LastUsed       ,
                    LastModified   ,
                    CopyrightData
                )
                VALUES (@key, @fingerprint, @uuid, @type, @destination, @arrangementName, @lastUsed, @lastModified, @copyrightData);", _metadataDatabase);
            dbCommand.Parameters.Add(new SqliteParameter("@key", key));
            dbCommand.Parameters.Add(new SqliteParameter("@fingerprint", fingerprint));
            // Type and Destination are widened to long to match the INTEGER columns that the
            // reader unboxes as long.
            dbCommand.Parameters.Add(new SqliteParameter("@uuid", presentationMetadata.ID.ToByteArray()));
            dbCommand.Parameters.Add(new SqliteParameter("@type", (long)presentationMetadata.Type));
            dbCommand.Parameters.Add(new SqliteParameter("@destination", (long)presentationMetadata.Destination));
            // A null arrangement name is stored as an empty string, so a lookup returns "" rather
            // than null for it.
            dbCommand.Parameters.Add(new SqliteParameter("@arrangementName", presentationMetadata.ActiveArrangementName ?? string.Empty));
            dbCommand.Parameters.Add(new SqliteParameter("@lastUsed", (object?)presentationMetadata.LastUsed?.ToUnixTimestamp() ?? "NULL"));
            // Timestamps are kept as Unix-timestamp integers, and the reader converts them back
            // with FromUnixTimestamp.
            dbCommand.Parameters.Add(new SqliteParameter("@lastModified", presentationMetadata.LastModified.ToUnixTimestamp()));
            dbCommand.Parameters.Add(new SqliteParameter("@copyrightData", presentationMetadata.CopyrightInfoData));
            dbCommand.ExecuteNonQuery();
        }

        /*************************
         * Private database implementation
         *************************/

        private int ExecuteCommand(string command, params object?[] parameters)
        {
            SqliteCommand dbCommand = new SqliteCommand(command, _metadataDatabase);
            for (int i = 0; i < parameters.Length; i++)
            {
                dbCommand.Parameters.AddWithValue($"@param{i}", parameters[i]);
            }

            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds arguments the same way as ExecuteCommand. The caller owns the returned reader and
        /// must dispose it, as TryGetCachedMetadata does with a using block.
        /// </summary>
        private SqliteDataReader ExecuteRead(string query, params object?[] parameters)
        {
            SqliteCommand dbCommand = new SqliteCommand(query, _metadataDatabase);
            for (int i = 0; i < parameters.Length; i++)
            {
                dbCommand.Parameters.AddWithValue($"@param{i}", parameters[i]);
            }

            return dbCommand.ExecuteReader();
        }
    }
}
