/*
 * Wraps a DataContractSerializer for one type. It writes objects to and reads them from files or
 * streams, deep-copies them by a round trip through memory, and converts them to and from byte
 * arrays. The IsLoading and IsSaving flags stop this instance from starting a save while it is
 * loading, and a load while it is saving. Each static helper builds a fresh instance, so their
 * flags never block one another.
 */
namespace ProPresenter.Common.Serializer
{
    #region Using, using, there is no spoon

    using System;
    using System.IO;
    using System.Runtime.Serialization;

    #endregion

    #region RVSerializer Class

    public class RVSerializer<T>
    {
        #region Private Variables

        private DataContractSerializer _ProSerializer;

        #endregion

        #region Default Constructor

        public RVSerializer()
        {
            try
            {
                // If construction throws, the exception is discarded and the field stays null.
                this._ProSerializer = new DataContractSerializer(typeof(T));
            }
            catch(Exception)
            {
            }
        }
        #endregion

        #region PublicProps

        public Boolean IsLoading { get; set; }

        public Boolean IsSaving { get; set; }

        #endregion

        #region Implementation

        //--Save-----------------------
        public void Save(T ProObj, String Path)
        {
            // The call does nothing while this instance is loading or when the path is null.
            if(!this.IsLoading && Path != null)
            {
                IsSaving = true;
                Boolean errorThrown = false;
                FileStream writeStream = null;
                try
                {
                    // FileMode.Create truncates an existing file, so its old contents are gone
                    // before serialization starts.
                    using(writeStream = new FileStream(Path,
                                                        FileMode.Create,
                                                        FileAccess.Write))
                    {
                        try
                        {
                            _ProSerializer.WriteObject(writeStream, ProObj);
                        }
                        catch
                        {
                            // Marks that the file opened and the write itself failed. Only in that
                            // case is the file deleted below; a failure to open leaves any
                            // existing file alone.
                            errorThrown = true;
                            throw;
                        }
                    }
                }
                catch
                {
                    if(writeStream != null)
                    {
                        writeStream.Dispose();
                        writeStream = null;
                    }

                    try
                    {
                        // Deletes the partly written file. An access failure goes to
                        // RVUIServices.FileAccessFailNotify and other IO errors are ignored, so
                        // the exception rethrown is still the original one.
                        if(errorThrown && File.Exists(Path))
                        {
                            try
                            {
                                File.Delete(Path);
                            }
                            catch(UnauthorizedAccessException)
                            {
                                RVUIServices.FileAccessFailNotify(Path);
                            }
                            catch(IOException)
                            {
                            }
                        }
                    }
                    catch
                    {
                    }

                    // The flag is cleared before rethrowing so this instance can save or load
                    // again.
                    IsSaving = false;
                    throw;
                }

                // A failed save passes its exception on to the caller after the cleanup above.
                IsSaving = false;
            }
        }
        //------------------------
        //--Load Method-----------------
        public T Load(String Path)
        {
            // Returns default(T), which is null for reference types, in three cases: the file is
            // missing, a save is in progress, or reading throws, since every exception here is
            // swallowed.
            T retProObj = default(T);
            if(File.Exists(Path) && !this.IsSaving)
            {
                IsLoading = true;

                try
                {
                    using(Stream readStream = File.OpenRead(Path))
                    {
                        retProObj = (T)_ProSerializer.ReadObject(readStream);
                    }
                }
                catch(Exception)
                {
                }

                IsLoading = false;
            }
            return retProObj;
        }
        //------------------------

        //--Save Process
        public void Save(T ProObj, Stream memoryStream)
        {
            // Writes at the stream's current position without rewinding. A null stream only sets
            // and clears the flag.
            if(!this.IsLoading)
            {
                IsSaving = true;
                if(memoryStream != null)
                {
                    _ProSerializer.WriteObject(memoryStream, ProObj);
                }
                IsSaving = false;
            }
        }
        public void Load(out T ProObj, Stream memoryStream)
        {
            ProObj = default(T);
            if(!this.IsSaving)
            {
                IsLoading = true;
                if(memoryStream != null)
                {
                    // Rewinds first, so a stream just written by Save can be read back directly.
                    // The stream must support seeking.
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    ProObj = (T)_ProSerializer.ReadObject(memoryStream);
                }
                IsLoading = false;
            }
        }

        //--clone an obj
        public T CloneObject(T ProObj)
        {
            // Deep-copies by serializing into memory and reading the result back, so the copy is
            // built from new objects. Any failure goes to the crash reporter, and default(T) is
            // returned.
            T retObj = default(T);
            using(MemoryStream tMemoryStream = new MemoryStream())
            {
                try
                {
                    _ProSerializer.WriteObject(tMemoryStream, ProObj);
                    // Without rewinding, ReadObject would start at the end of the data just
                    // written.
                    tMemoryStream.Seek(0, SeekOrigin.Begin);
                    retObj = (T)_ProSerializer.ReadObject(tMemoryStream);
                }
                catch(Exception ex)
                {
                    RVUIServices.ShowCrashReporter(ex);
                }
                finally
                {
                    tMemoryStream.Close();
                }
            }
            return retObj;
        }

        public static Byte[] GetBytes(T obj)
        {
            Byte[] retData;
            RVSerializer<T> tempSer = new RVSerializer<T>();
            // ToArray copies every byte written, whatever the stream's position.
            using(MemoryStream memStr = new MemoryStream()) //create location in memory to store file
            {
                tempSer.Save(obj, memStr);
                retData = memStr.ToArray();
            }

            return retData;
        }

        public static T SetBytes(Byte[] objBytes)
        {
            T retObj;
            RVSerializer<T> tempSer = new RVSerializer<T>();

            // The stream reads objBytes directly, and Load rewinds it before reading.
            using(MemoryStream memStr = new MemoryStream(objBytes)) //create location in memory to store file from original obj
            {
                tempSer.Load(out retObj, memStr);
            }
            return retObj;
        }

        //--Static Helpers
        public static T CloneProObject(T ProObj)
        {
            RVSerializer<T> tmpSer = new RVSerializer<T>();
            return tmpSer.CloneObject(ProObj);
        }

        //--Static Helpers
        public static void SaveProObject(T ProObj, String exportPath)
        {
            RVSerializer<T> tmpSer = new RVSerializer<T>();
            tmpSer.Save(ProObj, exportPath);
        }
        /// <summary>
        /// Like Load, returns default(T) rather than throwing when the file is missing or
        /// unreadable.
        /// </summary>
        public static T LoadProObject(String exportPath)
        {
            RVSerializer<T> tmpSer = new RVSerializer<T>();
            return tmpSer.Load(exportPath);
        }
        #endregion
    }
    #endregion
}
