/*
 * Saves, loads and clones objects that write and read themselves as XElement trees through
 * WriteXElement and ReadXElement. On one instance, IsLoading stops a save from starting and
 * IsSaving stops a load from starting; the static helpers create a new serializer per call, so
 * their flags never interact. Errors while serializing or writing are logged through RVLogManager
 * or reported through RVUIServices rather than thrown, and saving signals them by returning false.
 */
using System;
using System.IO;
using ProPresenter.Common;
using System.Xml.Linq;

namespace ProPresenter.DO.Serialization
{
    public class RVPro6Serializer<T> where T : class, IXElementSerializable, new()
    {
        public bool IsLoading { get; set; }
        public bool IsSaving { get; set; }

        public RVPro6Serializer()
        { }

        public bool Save(T ProObj, string path)
        {
            return SaveToFiles(ProObj, new[] { path });
        }

        public bool SaveToFiles(T ProObj, string[] paths)
        {
            // Starts true, so a call skipped because a load is in progress, or given null paths,
            // still returns true; each failed step below clears it.
            var successful = true;

            if (!IsLoading && paths != null)
            {
                IsSaving = true;

                XElement xobj = null;
                // The XElement is built once and written to every path; if building it throws, no
                // file is touched and the result is false.
                try
                {
                    xobj = ProObj.WriteXElement(RVSerializerMode.SaveToFile);
                }
                catch (Exception exp)
                {
                    RVLogManager.Logger.Error("Failed to serialize type " + typeof(T).Name, exp);
                    successful = false;
                }

                if (xobj != null)
                {
                    foreach (var path in paths)
                    {
                        // Null or empty entries are skipped without affecting the result.
                        if (!String.IsNullOrEmpty(path))
                        {
                            var didThrowExp = false;
                            // Separates a failure inside xobj.Save, after the file was already
                            // created, from a failure to open it; only the former leads to
                            // deleting the file.
                            var errorWritingBits = false;
                            var fileInfo = new FileInfo(path);
                            FileStream outputStream = null;

                            try
                            {
                                // FileMode.Create truncates an existing file, so a failed write
                                // would leave a partial or empty file until it is deleted below.
                                using (outputStream = fileInfo.Open(FileMode.Create, FileAccess.Write))
                                {
                                    try
                                    {
                                        xobj.Save(outputStream);
                                    }
                                    catch (Exception exp)
                                    {
                                        if (exp is IOException)
                                        {
                                            RVLogManager.Logger.Error("Error writing to file " + fileInfo.FullName);
                                        }

                                        errorWritingBits = true;
                                        // Rethrown so the outer handler logs it, marks this path
                                        // failed and removes the partial file.
                                        throw;
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                                if (exp is IOException)
                                {
                                    RVLogManager.Logger.Error("Cannot write to or open the file stream: " + fileInfo.FullName);
                                }

                                didThrowExp = true;

                                RVLogManager.Logger.Error("Failed saving " + typeof(T).Name, exp);

                                if (outputStream != null)
                                {
                                    outputStream.Dispose();
                                    outputStream = null;
                                }

                                if (errorWritingBits && File.Exists(path))
                                {
                                    try
                                    {
                                        File.Delete(path);
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // A file that cannot be deleted for lack of permission is
                                        // reported to the UI; other IO errors while deleting are
                                        // ignored.
                                        RVUIServices.FileAccessFailNotify.Invoke(path);
                                    }
                                    catch (IOException)
                                    {
                                    }
                                }
                            }

                            // One failing path makes the whole call return false, but the
                            // remaining paths are still written.
                            if (didThrowExp)
                            {
                                successful = false;
                            }
                        }
                    }
                }

                IsSaving = false;
            }

            return successful;
        }

        /// <summary>
        /// Reads into an existing object. Nothing happens while a save is in progress, and any
        /// error, including a missing file, is swallowed, so the caller cannot tell from here
        /// whether ProObj was filled.
        /// </summary>
        public void Load(T ProObj, string path)
        {
            if (!IsSaving)
            {
                IsLoading = true;

                try
                {
                    using (var stream = File.OpenRead(path))
                    {
                        var xobj = XElement.Load(stream);
                        var info = new RVSerializerInfo();
                        ProObj.ReadXElement(info, xobj);
                    }
                }
                catch (Exception)
                {
                }

                IsLoading = false;
            }
        }

        /// <summary>
        /// With nullIfFailure false the caller always gets an object: a new default T when the file
        /// is missing, unreadable or a save is in progress. With it true, a missing file or a read
        /// error gives null, while a load skipped during a save still returns the new T.
        /// </summary>
        public T Load(string path, bool nullIfFailure = false)
        {
            var ProObj = new T();
            if (File.Exists(path))
            {
                if (!IsSaving)
                {
                    IsLoading = true;

                    try
                    {
                        using (var stream = File.OpenRead(path))
                        {
                            var xobj = XElement.Load(stream);
                            var info = new RVSerializerInfo();
                            ProObj.ReadXElement(info, xobj);
                        }
                    }
                    catch
                    {
                        if (nullIfFailure)
                        {
                            ProObj = null;
                        }
                    }

                    IsLoading = false;
                }
            }
            else if (nullIfFailure)
            {
                return null;
            }

            return ProObj;
        }

        /// <summary>
        /// The copy is created from the runtime type of ProObj, not T, so a derived type is cloned
        /// as itself and needs a parameterless constructor. On failure the crash reporter is shown
        /// and the new, possibly partly read, instance is still returned.
        /// </summary>
        public T CloneObject(T ProObj)
        {
            var ProObject = Activator.CreateInstance(ProObj.GetType()) as T;
            if (ProObject != null)
            {
                try
                {
                    var xobj = ProObj.WriteXElement(RVSerializerMode.Clone);
                    var info = new RVSerializerInfo();
                    ProObject.ReadXElement(info, xobj);
                }
                catch (Exception exp)
                {
                    RVUIServices.ShowCrashReporter.Invoke(exp);
                }
            }
            return ProObject;
        }

        public static T CloneProObject(T ProObj)
        {
            var objSerialize = new RVPro6Serializer<T>();
            return objSerialize.CloneObject(ProObj);
        }

        /// <summary>
        /// The success flag from Save is discarded.
        /// </summary>
        public static void SaveProObject(T ProObj, string exportPath)
        {
            var objSerialize = new RVPro6Serializer<T>();
            objSerialize.Save(ProObj, exportPath);
        }

        /// <summary>
        /// Uses nullIfFailure false, so a missing file yields a new default T rather than null.
        /// </summary>
        public static T LoadProObject(string exportPath)
        {
            var objSerialize = new RVPro6Serializer<T>();
            return objSerialize.Load(exportPath);
        }
    }
}
