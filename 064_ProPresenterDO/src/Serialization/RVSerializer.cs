/*
 * Serializes objects of T with a DataContractSerializer to files, streams and byte arrays, and
 * clones them by writing and reading back through memory. On one instance, IsLoading and IsSaving
 * stop a save while a load runs and the reverse; the static helpers use a new instance per call.
 * The file methods swallow errors or report them through RVUIServices, while the stream methods
 * let serializer exceptions reach the caller.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ProPresenter.Common;
using ProPresenter.Model;

namespace ProPresenter.DO.Serialization
{
    public class RVSerializer<T> : IRVReferenceItem
    {
        #region Properties

        public bool IsLoading { get; set; }
        public bool IsSaving { get; set; }
        private DataContractSerializer _ProSerializer;

        #endregion Properties

        #region Constructors

        public RVSerializer()
        {
            try
            {
                // If constructing the serializer throws, the error is swallowed and _ProSerializer
                // stays null.
                _ProSerializer = new DataContractSerializer(typeof(T));
            }
            catch (Exception) { }
        }

        #endregion Constructors

        #region Public Methods

        public void Save(T ProObj, string Path)
        {
            if (!this.IsLoading && Path != null)
            {
                this.IsSaving = true;
                // Tells the outer handler whether the exception came from WriteObject rather than
                // from File.Open.
                var opFailure = false;
                FileStream outputStream = null;
                try
                {
                    using (outputStream = File.Open(Path, FileMode.Create, FileAccess.Write))
                    {
                        try
                        {
                            _ProSerializer.WriteObject(outputStream, ProObj);
                        }
                        catch
                        {
                            opFailure = true;
                            throw;
                        }
                    }
                }
                catch
                {
                    if (!opFailure)
                    {
                        // The null-conditional call skips the notification when no handler is set.
                        RVUIServices.FileAccessFailNotify?.Invoke(Path);
                    }

                    if (outputStream != null)
                    {
                        outputStream.Dispose();
                        outputStream = null;
                    }

                    try
                    {
                        // The file is deleted only when WriteObject itself failed, so a partly
                        // written file does not remain. A failure to open the file is reported
                        // through FileAccessFailNotify.
                        if (opFailure && File.Exists(Path))
                        {
                            try
                            {
                                File.Delete(Path);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                RVUIServices.FileAccessFailNotify.Invoke(Path);
                            }
                            catch (IOException)
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Reached after success and after caught failures, clearing IsSaving for the next
                // call.
                this.IsSaving = false;
            }
        }

        /// <summary>
        /// Returns default(T), null for reference types, when the file is missing, a save is in
        /// progress or reading fails for any reason.
        /// </summary>
        public T Load(string Path)
        {
            var ProObj = default(T);
            if (File.Exists(Path) && !IsSaving)
            {
                this.IsLoading = true;
                try
                {
                    using (Stream stream = File.OpenRead(Path))
                    {
                        ProObj = (T)this._ProSerializer.ReadObject(stream);
                    }
                }
                catch (Exception)
                {
                }
                this.IsLoading = false;
            }
            return ProObj;
        }

        /// <summary>
        /// Writes at the stream's current position; exceptions from WriteObject reach the caller.
        /// </summary>
        public void Save(T ProObj, Stream memoryStream)
        {
            if (!IsLoading)
            {
                IsSaving = true;
                if (memoryStream != null)
                {
                    this._ProSerializer.WriteObject(memoryStream, ProObj);
                }
                IsSaving = false;
            }
        }

        /// <summary>
        /// Rewinds to the start before reading, so a stream just filled by Save can be passed
        /// straight in; this needs a seekable stream.
        /// </summary>
        public void Load(out T ProObj, Stream memoryStream)
        {
            ProObj = default(T);
            if (!IsSaving)
            {
                IsLoading = true;
                if (memoryStream != null)
                {
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    ProObj = (T)_ProSerializer.ReadObject(memoryStream);
                }
                IsLoading = false;
            }
        }

        /// <summary>
        /// The memory round trip produces new objects for everything the data contract covers; on
        /// failure the crash reporter is shown and default(T) is returned.
        /// </summary>
        public T CloneObject(T ProObj)
        {
            T clonedProObj = default(T);
            using (var memoryStream = new MemoryStream())
            {
                try
                {
                    _ProSerializer.WriteObject(memoryStream, ProObj);
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    clonedProObj = (T)_ProSerializer.ReadObject(memoryStream);
                }
                catch (Exception exp)
                {
                    RVUIServices.ShowCrashReporter.Invoke(exp);
                }
                finally
                {
                    memoryStream.Close();
                }
            }
            return clonedProObj;
        }

        /// <summary>
        /// Runs Save on a new instance whose flags are both false, so the write always happens; the
        /// bytes are the serializer's XML output.
        /// </summary>
        public static byte[] GetBytes(T obj)
        {
            byte[] data;
            var objSerialize = new RVSerializer<T>();
            using (var stream = new MemoryStream())
            {
                objSerialize.Save(obj, stream);
                data = stream.ToArray();
            }
            return data;
        }
        /// <summary>
        /// A null array makes the MemoryStream constructor throw ArgumentNullException; otherwise
        /// Load rewinds and reads from the start.
        /// </summary>
        public static T SetBytes(byte[] objBytes)
        {
            T obj;
            var objSerialize = new RVSerializer<T>();
            using (var stream = new MemoryStream(objBytes))
            {
                objSerialize.Load(out obj, stream);
            }
            return obj;
        }

        public static T CloneProObject(T ProObj)
        {
            var objSerialize = new RVSerializer<T>();
            return objSerialize.CloneObject(ProObj);
        }

        public static void SaveProObject(T ProObj, string exportPath)
        {
            var objSerialize = new RVSerializer<T>();
            objSerialize.Save(ProObj, exportPath);
        }

        /// <summary>
        /// Yields default(T) on any load failure, which RVCCLIReport.GetInstance depends on to fall
        /// back to a new instance.
        /// </summary>
        public static T LoadProObject(string exportPath)
        {
            var objSerialize = new RVSerializer<T>();
            return objSerialize.Load(exportPath);
        }

        #endregion Public Methods
    }
}
