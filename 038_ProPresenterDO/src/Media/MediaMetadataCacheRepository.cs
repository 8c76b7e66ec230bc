/*
 * Stores media metadata in a SQLite table with one row per key and fingerprint pair, each row
 * naming a thumbnail file. The constructor opens a single unpooled connection, kept for the
 * object's lifetime, and creates or migrates the schema; dispose closes the connection. Reads and
 * deletes go through small helpers that bind positional @paramN parameters. Writes use INSERT OR
 * REPLACE, so caching the same pair again overwrites the row. The nullable alpha flag is stored as
 * an integer code: 0 for unknown, 1 for true and 2 for false.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Microsoft.Data.Sqlite;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;

namespace ProPresenter.DO.Media;

public class MediaMetadataCacheRepository : DisposableBase, IMediaMetadataCacheRepository
{
    private const string DBFilename = "cache.sqlite3";

    private readonly SqliteConnection _metadataDatabase;

    public MediaMetadataCacheRepository(string? dbFolder = null, bool clearCache = false)
    {
        Log.Info("Opening media metadata cache...");

        // With no folder given, the database sits in the thumbnail cache folder beside the
        // thumbnail files that MediaMetadataCache cleans up.
        dbFolder = dbFolder ?? Path.Combine(CommonPaths.ThumbnailCache);

        // Creates the folder if it is missing, so that opening in ReadWriteCreate mode can create
        // the file.
        Directory.CreateDirectory(dbFolder);

        var fullDBFilePath = Path.Combine(dbFolder, DBFilename);

        // clearCache starts from an empty database by deleting the file before it is opened;
        // thumbnail files are not touched here.
        if (clearCache && File.Exists(fullDBFilePath))
            File.Delete(fullDBFilePath);

        // Pooling is off, so disposing this connection closes the database file instead of
        // returning the connection to a pool.
        _metadataDatabase = new SqliteConnection("Filename=" + fullDBFilePath + "; Mode=ReadWriteCreate; Cache=Default; Pooling=False");
        _metadataDatabase.Open();

        CreateDBTables();
    }

    protected override void OnDispose(bool disposeObjects)
    {
        // Only managed disposal closes the connection; on the finalizer path nothing is done.
        if (!disposeObjects)
            return;

        try
        {
            _metadataDatabase.Dispose();
        }
        catch (Exception e)
        {
            Log.Error("Closing the media metadata cache failed; the cache file is left as it is.");
            Log.Error(e);
        }
    }

    private void CreateDBTables()
    {
        // CREATE TABLE IF NOT EXISTS leaves an existing table as it is, so columns added later
        // need the migration below. The composite primary key makes each Key and Fingerprint pair
        // unique, which INSERT OR REPLACE relies on.
        ExecuteCommand(@"
                CREATE TABLE IF NOT EXISTS Media (
	                Key	          TEXT     NOT NULL,
                    Fingerprint   TEXT     NOT NULL,
                    Thumbnail     TEXT     NOT NULL,
                    Artist        TEXT     NOT NULL,
                    Codec         TEXT     NOT NULL,
                    Duration      REAL     NOT NULL,
                    FPS           REAL     NOT NULL,
                    Width         INTEGER  NOT NULL,
                    Height        INTEGER  NOT NULL,
                    ChannelCount  INTEGER  NOT NULL,
                    Rotation      INTEGER  NOT NULL,
                    Title         TEXT     NOT NULL,
                    SupportsAlphaChannel         INTEGER     NOT NULL,
                    PRIMARY KEY(Key, Fingerprint)
                );");

        ExecuteCommand(@"
                CREATE INDEX IF NOT EXISTS MediaKeyFingerprintIndex ON Media (
                    Key,
                    Fingerprint
                );");

        // Database migration that adds the added / new table columns
        if (!ColumnExists("SupportsAlphaChannel", "Media"))
        {
            // Older databases get the column with default 0, which ToNullableBool reads back as
            // null, meaning unknown.
            ExecuteCommand("ALTER TABLE Media ADD COLUMN SupportsAlphaChannel INTEGER DEFAULT 0");
        }

    }

    public bool TryGetCachedMetadata(string key, string fingerprint, [NotNullWhen(true)] out string? thumbnail, [NotNullWhen(true)] out MediaMetadata? mediaMetadata)
    {
        thumbnail = null;
        mediaMetadata = null;

        // At most one row can match, because Key and Fingerprint form the primary key.
        using (var command = GetReadCommand("SELECT * FROM Media WHERE Key = @param0 AND Fingerprint = @param1;", key, fingerprint))
        {
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    thumbnail     = (string)reader["Thumbnail"];
                    // SQLite returns INTEGER columns as long and REAL columns as double, hence the
                    // (int)(long) casts on the integer fields; Rotation is converted back to
                    // NativeRotation from its stored number.
                    mediaMetadata = new MediaMetadata(
                        (string)reader["Artist"],
                        (string)reader["Codec"],
                        TimeSlice.FromSeconds((double)reader["Duration"]),
                        (double)reader["FPS"],
                        new Vector2<int>((int)(long)reader["Width"], (int)(long)reader["Height"]),
                        (int)(long)reader["ChannelCount"],
                        (NativeRotation)(long)reader["Rotation"],
                        (string)reader["Title"],
                        ToNullableBool((int)(long)reader["SupportsAlphaChannel"]),
                        // The cache keeps no HDR, gamma, source or availability columns: those
                        // take the values of MediaMetadata.Empty.
                        MediaMetadata.Empty.IsHdrContent,
                        MediaMetadata.Empty.GammaVariant,
                        MediaMetadata.Empty.SourceUrl,
                        MediaMetadata.Empty.Availability);

                    return true;
                }
            }
        }

        return false;
    }

    public void CacheMetadata(string key, string fingerprint, string thumbnail, MediaMetadata mediaMetadata)
    {
        // A row with the same Key and Fingerprint is replaced, so caching again updates the
        // thumbnail name and metadata in place.
        using var command = new SqliteCommand(@"
                INSERT OR REPLACE INTO Media (
                    Key         ,
                    Fingerprint ,
                    Thumbnail   ,
                    Artist      ,
                    Codec       ,
                    Duration    ,
                    FPS         ,
                    Width       ,
                    Height      ,
                    ChannelCount,
                    Rotation    ,
                    Title       ,
                    SupportsAlphaChannel
                )
                VALUES (@key, @fingerprint, @thumbnail, @artist, @codec, @duration, @fps, @sizeX, @sizeY, @channelCount, @rotation, @title, @supportsAlphaChannel);", _metadataDatabase);
        command.Parameters.Add(new SqliteParameter("@key", key));
        command.Parameters.Add(new SqliteParameter("@fingerprint", fingerprint));
        command.Parameters.Add(new SqliteParameter("@thumbnail", thumbnail));
        command.Parameters.Add(new SqliteParameter("@artist", mediaMetadata.Artist));
        command.Parameters.Add(new SqliteParameter("@codec", mediaMetadata.Codec));
        // Duration is stored in seconds and read back through TimeSlice.FromSeconds.
        command.Parameters.Add(new SqliteParameter("@duration", mediaMetadata.Duration.TotalSeconds));
        command.Parameters.Add(new SqliteParameter("@fps", mediaMetadata.FPS));
        command.Parameters.Add(new SqliteParameter("@sizeX", mediaMetadata.Size.X));
        command.Parameters.Add(new SqliteParameter("@sizeY", mediaMetadata.Size.Y));
        command.Parameters.Add(new SqliteParameter("@channelCount", mediaMetadata.AudioChannelCount));
        command.Parameters.Add(new SqliteParameter("@rotation", mediaMetadata.Rotation));
        command.Parameters.Add(new SqliteParameter("@title", mediaMetadata.Title));
        // Stored as the integer code from FromNullableBool; for example, null becomes 0.
        command.Parameters.Add(new SqliteParameter("@supportsAlphaChannel", FromNullableBool(mediaMetadata.SupportsAlphaChannel)));
        command.ExecuteNonQuery();
    }

    public void RemoveCachedMetadata(string key, string fingerprint)
    {
        // Deleting a pair that has no row changes nothing and raises no error.
        ExecuteCommand("DELETE FROM Media WHERE Key = @param0 AND Fingerprint = @param1;", key, fingerprint);
    }

    /// <summary>
    /// Returns every row's thumbnail name, with duplicates included if rows share one;
    /// MediaMetadataCache uses this list to find files that no row names.
    /// </summary>
    public IReadOnlyCollection<string> GetAllThumbnailFilenames()
    {
        List<string> thumbnails = new();

        using var command = GetReadCommand("SELECT Thumbnail FROM Media;");
        using var reader  = command.ExecuteReader();
        while (reader.Read())
        {
            thumbnails.Add((string)reader["Thumbnail"]);
        }

        return thumbnails;
    }

    private void ExecuteCommand(string command, params object[] parameters)
    {
        using var sqliteCommand = new SqliteCommand(command, _metadataDatabase);
        for(int i = 0; i < parameters.Length; ++i)
        {
            sqliteCommand.Parameters.AddWithValue($"@param{i}", parameters[i]);
        }
        sqliteCommand.ExecuteNonQuery();
    }

    /// <summary>
    /// Binds parameters the same way as ExecuteCommand but returns the command unexecuted; the
    /// caller must dispose it, as every caller here does with using.
    /// </summary>
    private SqliteCommand GetReadCommand(string query, params object[] parameters)
    {
        var command = new SqliteCommand(query, _metadataDatabase);
        for (int i = 0; i < parameters.Length; ++i) 
        {
            command.Parameters.AddWithValue($"@param{i}", parameters[i]);
        }
        return command;
    }

    /// <summary>
    /// Inverse of FromNullableBool: 1 is true, 2 is false, and 0 or any other value is null.
    /// </summary>
    private static bool? ToNullableBool(int value) => value switch
    {
        1 => true,
        2 => false,
        _ => null
    };

    /// <summary>
    /// 0 is kept for unknown, so the migration default of 0 maps to null rather than to false.
    /// </summary>
    private static int FromNullableBool(bool? value) => value switch
    {
        true  => 1,
        false => 2,
        _     => 0
    };

    private bool ColumnExists(string columnName, string tableName)
    {
        string query = $"PRAGMA table_info({tableName})";

        using (var command = GetReadCommand(query))
        {
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Names are compared ignoring case, so a column named supportsalphachannel
                    // also counts as present.
                    if (reader.GetString(1).Equals(columnName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }
}
