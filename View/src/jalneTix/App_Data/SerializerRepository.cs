/*
 * Stores objects as XML in one file and reads them back, from a local path, from an address
 * beginning with "http", or from an in-memory string. Each method reports its outcome by setting
 * ResultState and MessageError on the caller's IResultState rather than by throwing, and logs
 * caught exceptions. The async variants run the synchronous methods on a worker task, so the state
 * object is written from another thread. A static lock serializes the guarded work across every
 * instance in the process.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Controller;
using static Controller.Enums;

namespace jalneTix.App_Data
{
    public class SerializerRepository : IDisposable
    {
        /// <summary>
        /// Static, so two repositories pointing at the same file cannot write and read it at the
        /// same time.
        /// </summary>
        private static readonly object RepositoryLock = new object();

        private readonly string xmlPath = null;
        private bool disposed = false;

        public SerializerRepository(string Path)
        {
            xmlPath = Path;
        }

        /// <summary>
        /// The caller must await the task before reading stateClass, because the result is only set
        /// when the worker finishes.
        /// </summary>
        public async Task SerializeXmlFileAsync(IResultState stateClass, object obj)
        {
            await Task.Factory.StartNew(() => { SerializeXmlFile(stateClass, obj); });
        }

        public void SerializeXmlFile(IResultState stateClass, object obj)
        {
            try
            {
                lock (RepositoryLock)
                {
                    // FileMode.Create truncates an existing file, so any earlier content is
                    // replaced by the new document.
                    var file = new FileStream(xmlPath, FileMode.Create, FileAccess.Write);
                    // The serializer is built from the runtime type, so a derived object is
                    // written with its own members.
                    var serializer = new XmlSerializer(obj.GetType());
                    serializer.Serialize(file, obj);
                    file.Close();
                    stateClass.ResultState = ResultState.Successful;
                }
            }
            catch (Exception ex)
            {
                stateClass.MessageError = ex.Message;
                stateClass.ResultState = ResultState.Exception;
                // On failure the file may be left partly written, and stateClass holds the
                // exception message.
                Log.LogFile(ex, "SerializeXmlFileAsync()", "", "SerializerRepository", "hesabdariSoft.App_Data",
                    ex.Message);
            }
        }

        public object DeserializeXmlFile(IResultState stateClass, Type newType)
        {
            object newObject = null;
            // Any path starting with "http" is treated as a remote address and read through
            // XmlReader instead of FileStream.
            if (xmlPath.StartsWith("http"))
            {
                lock (RepositoryLock)
                {
                    try
                    {
                        var textReader = XmlReader.Create(xmlPath);
                        var serializer = new XmlSerializer(newType);
                        newObject = serializer.Deserialize(textReader);
                        textReader.Close();
                        stateClass.ResultState = ResultState.Successful;

                        return newObject;
                    }
                    catch (FileNotFoundException exFile)
                    {
                        // A missing remote resource gets its own status, with a fixed message text
                        // placed before the exception text.
                        stateClass.MessageError = "فایل در سرور وجود ندارد\n" + exFile.Message;
                        stateClass.ResultState = ResultState.NotFoundSettingXmlFile;
                        Log.LogFile(exFile, "DeserializeXmlFileAsync()", "", "SerializerRepository",
                            "hesabdariSoft.App_Data", exFile.Message);
                    }
                    catch (Exception ex)
                    {
                        stateClass.MessageError = ex.Message;
                        stateClass.ResultState = ResultState.Exception;
                        Log.LogFile(ex, "DeserializeXmlFileAsync()", "", "SerializerRepository",
                            "hesabdariSoft.App_Data", ex.Message);
                    }
                }
            }
            else
            {
                // For a missing local file, a fresh default instance of newType is returned
                // instead of null, so callers can still use it; newType therefore needs a public
                // parameterless constructor.
                if (!File.Exists(xmlPath))
                {
                    stateClass.ResultState = ResultState.NotFoundSettingXmlFile;
                    return Activator.CreateInstance(newType);
                }

                FileStream file = null;
                try
                {
                    lock (RepositoryLock)
                    {
                        // FileShare.None blocks other handles from opening the file while it is
                        // being read.
                        file = new FileStream(xmlPath, FileMode.Open, FileAccess.Read, FileShare.None);
                        var serializer = new XmlSerializer(newType);
                        newObject = serializer.Deserialize(file);
                        file.Close();
                        stateClass.ResultState = ResultState.Successful;
                    }
                }
                catch (Exception ex)
                {
                    stateClass.MessageError = ex.Message;
                    stateClass.ResultState = ResultState.Exception;
                    Log.LogFile(ex, "DeserializeXmlFileAsync()", "", "SerializerRepository",
                        "hesabdariSoft.App_Data", ex.Message + " for " + newType);
                }
                finally
                {
                    // Closes the stream if deserialization threw before the close inside the lock.
                    if (file != null) file.Close();
                }
            }

            // Null here means a caught failure: an exception on either branch, or a missing remote
            // resource.
            return newObject;
        }

        public async Task<object> DeserializeXmlFileAsync(IResultState stateClass, Type newType)
        {
            return await Task.Factory.StartNew(() => DeserializeXmlFile(stateClass, newType));
        }

        /// <summary>
        /// Parses XML already held in memory, such as text from a request; invalid XML yields null
        /// with ResultState set to Exception.
        /// </summary>
        public object DeserializeXmlString(IResultState stateClass, Type newType, string xml)
        {
            object newObject = null;
            try
            {
                lock (RepositoryLock)
                {
                    var serializer = new XmlSerializer(newType);
                    var file = new StringReader(xml);
                    newObject = serializer.Deserialize(file);
                    file.Close();
                    stateClass.ResultState = ResultState.Successful;
                }
            }
            catch (Exception ex)
            {
                stateClass.MessageError = ex.Message;
                stateClass.ResultState = ResultState.Exception;
                Log.LogFile(ex, "DeserializeXmlString()", "", "SerializerRepository", "hesabdariSoft.App_Data",
                    ex.Message + " for " + newType);
            }

            return newObject;
        }

        public async Task<object> DeserializeXmlStringAsync(IResultState stateClass, Type newType, string xml)
        {
            return await Task.Factory.StartNew(() => DeserializeXmlString(stateClass, newType, xml));
        }

        /// <summary>
        /// Only sets the disposed flag; the class holds no open stream between calls, so there is
        /// nothing to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
                if (disposing)
                {
                }

            disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
