/*
 * Keeps a single, serializable store of media descriptions keyed by cue ID or file name, read from
 * and written to MediaDescriptions.xml in the thumbnail folder. GetInstance builds the instance on
 * first use, loading the file or starting empty and saving at once. Lookups hand out clones and
 * drop any entry whose file now has a different last write time, removing its thumbnail too.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Threading;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Common.Thumbnails;
using ProPresenter.Common;
using ProPresenter.Common.WpfHelpers;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.Common
{
  [DataContract]
  [KnownType(typeof(RVMediaDescription))]
  public class RVMediaDescriptionBank
  {
    private ConcurrentDictionary<string, RVMediaDescription> _mediaDescriptionBank = new ConcurrentDictionary<string, RVMediaDescription>();

    [DataMember]
    ConcurrentDictionary<string, RVMediaDescription> MediaDescriptionBank
    {
      // Recreates the dictionary when the field is null, so callers never get null from this
      // property.
      get
      {
        if (_mediaDescriptionBank == null)
          _mediaDescriptionBank = new ConcurrentDictionary<string, RVMediaDescription>();

        return _mediaDescriptionBank;
      }
      set
      {
        if (value == null)
          _mediaDescriptionBank = new ConcurrentDictionary<string, RVMediaDescription>();
        else
          _mediaDescriptionBank = value;
      }
    }

    private const string MEDIA_DESC_BANK_FILENAME = "MediaDescriptions.xml";

    private static RVMediaDescriptionBank _instance = null;
    private static object _syncLock = new object();

    private RVMediaDescriptionBank()
    {

    }

    internal static RVMediaDescriptionBank GetInstance()
    {
      // Double-checked locking: the outer test skips the lock once loaded, and the inner test
      // stops two threads from both preparing the instance.
      if (_instance == null)
        lock (_syncLock)
          if (_instance == null)
            PrepareInstance();

      return _instance;
    }

    private static void PrepareInstance()
    {
      var filePath = Path.Combine(GarroNexDataFolders.Instance.ThumbnailPath, MEDIA_DESC_BANK_FILENAME);
      var ser = new RVSerializer<RVMediaDescriptionBank>();
      _instance = ser.Load(filePath);

      if (_instance != null)
        _instance.PostLoadProcessing();
      else
      {
        // _instance must be set before Save, because Save calls GetInstance, which would otherwise
        // re-enter PrepareInstance.
        _instance = new RVMediaDescriptionBank();
        
        Save();
      }
    }

    private void PostLoadProcessing()
    {

    }

    public static void Save()
    {      
      var filePath = Path.Combine(GarroNexDataFolders.Instance.ThumbnailPath, MEDIA_DESC_BANK_FILENAME);
      var ser = new RVSerializer<RVMediaDescriptionBank>();
      ser.Save(GetInstance(), filePath);
    }

    private static FileInfo GetFileInfoFromPath(string filePath)
    {
      FileInfo retVal = null;
      // Returns null instead of throwing when FileInfo rejects the path.
      try
      {
        retVal = new FileInfo(filePath);
      }
      catch { }

      return retVal;
    }

    public int GetNumStored()
    {
      return MediaDescriptionBank.Count();
    }


    /// <summary>
    /// Gets the media file description
    /// </summary>
    internal RVMediaDescription GetStoredMediaDescription(string fileName, Guid cueID)
    {
      if(string.IsNullOrEmpty(fileName))
        return null;

      var bankKey = GetBankKey(fileName, cueID);

      RVMediaDescription retVal = null;
      // The stored entry is reused only when the file can't be checked (no FileInfo or no file) or
      // its last write time equals the stored one; a changed file makes the entry stale.
      if (MediaDescriptionBank.ContainsKey(bankKey))
      {
        retVal = MediaDescriptionBank[bankKey];

        var fileInfo = GetFileInfoFromPath(fileName);
        if (fileInfo == null || !fileInfo.Exists || fileInfo.LastWriteTime.CompareTo(retVal.LastWriteTime) == 0)
        {
          // The requested cue ID and the raised RefernceCount are applied to the value Clone
          // returns.
          retVal = retVal.Clone() as RVMediaDescription;
          retVal.SetCueIDPassive(cueID);
          retVal.RefernceCount++;

          if (retVal.Type == RVMediaType.Audio)
            retVal.Bitmap = RVThumbnailManagement.AudioFile;

          // A description whose FileName no longer exists is still returned, marked deleted and
          // given the not-found thumbnail.
          if(retVal != null && !File.Exists(retVal.FileName))
          {
            retVal.Bitmap = Thumbnails.RVThumbnailManagement.FileNotFound;
            retVal.IsDeleted = true;
          }
        }
        else
        {
          // For a stale entry, the entry and its thumbnail are removed and null is returned, as if
          // nothing were stored.
          retVal.SetCueIDPassive(cueID);
          RemoveMediaDescription(bankKey, retVal);
          retVal = null;
        }
      }

      return retVal;
    }

    internal void UpdateDescription(Guid cueID, RVMediaDescription mediaDesc)
    {

    }

    internal void UpdateThumbnail(Guid cueID, RVMediaDescription mediaDesc)
    {

    }

    public static string GetImageSaveName(RVMediaDescription mediaDesc)
    {
      return mediaDesc.CueID == Guid.Empty ? mediaDesc.ImageID.ToString() : mediaDesc.CueID.ToString();
    }

    public static string GetBankKey(string fileName, Guid cueID)
    {
      // Example: an empty cue ID with "song.mp4" gives the key "song.mp4", while any other cue ID
      // gives its Guid string, so one file under two cues has two entries.
      return cueID == Guid.Empty ? fileName : cueID.ToString();
    }

    internal void AddNewDescription(RVMediaDescription mediaDesc)
    {
      // TryAdd keeps an existing entry under the same key and ignores the new one.
      if (!string.IsNullOrEmpty(mediaDesc.FileName))//do not go adding blank file names to the thumbnail bank
        _mediaDescriptionBank.TryAdd(GetBankKey(mediaDesc.FileName, mediaDesc.CueID), mediaDesc);
    }

    public static void Clear()
    {
      GetInstance().MediaDescriptionBank.Clear();
    }

    public static void RemoveMediaDescription(RVMediaDescription mediaDesc)
    {
      var bankKey = GetBankKey(mediaDesc.FileName,mediaDesc.CueID);
      RemoveMediaDescription(bankKey, mediaDesc);
    }

    public static void RemoveMediaDescription(string bankKey, RVMediaDescription mediaDesc)
    {
      var bankInstance = GetInstance();
      if (bankInstance.MediaDescriptionBank.ContainsKey(bankKey))
      {
        RVMediaDescription value;

        bankInstance.MediaDescriptionBank.TryRemove(bankKey, out value);
      }

      // The thumbnail is removed even when no entry exists under bankKey.
      Thumbnails.RVThumbnailManagement.RemoveThumbnail(mediaDesc);     
    }
  }
}
