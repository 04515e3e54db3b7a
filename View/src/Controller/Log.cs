/*
 * Records exceptions and their context in a text log beside the working directory, keeps that log
 * from growing past a set count of entries, and defines two plain data holders for parts and their
 * groups. LogFile shows a message or a connection-test dialog on the calling thread and hands the
 * actual write to SaveLogFile on a thread-pool worker, packing its arguments into a positional
 * object array. SaveLogFile and DeleteLinesOfLog both take myLock, so appending and trimming never
 * overlap on log.log. Each entry ends with a line of '=' characters, and DeleteLinesOfLog counts
 * entries by those lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using View;
using System.Data.SqlClient;
using System.IO;

namespace Controller
{
    public class Log
    {
        #region Constants
        /// <summary>
        /// Shared static lock that serializes every read and write of log.log across thread-pool
        /// workers and the trimming routine.
        /// </summary>
        public static readonly object myLock = new object();

        #endregion

        #region Utility Methods
        #region LogFile Write
        /// <summary>
        /// For the two recognised connection failures the message is cleared and status set, so the
        /// connection-test dialog is shown modally instead of a message box. In any other case a
        /// non-empty message is shown, and an empty one shows nothing. A null exception is accepted
        /// and only skips the matching.
        /// </summary>
        public static void LogFile(Exception exception, string eventName = "", string controlName = "", string formName = "", string layername = "", string message = "")
        {
            bool status = false;
            // Matching is on lower-cased text, so only these two connection failures are told
            // apart; any other exception falls through with the caller's message unchanged. Mono's
            // client names an unreachable server only by its provider error 40.
            if (exception != null && (exception.Message.ToLower().Contains("network-related or instance-specific") || exception.Message.Contains("error: 40")))
            {
                MyMessageBox.Show("اتصال به پایگاه داده برقرار نشده\nشبکه بررسی شود.");
                message = "";
                status = true;
            }
            else if (exception != null && exception.Message.ToLower().Contains("login failed"))
            {
                MyMessageBox.Show("اتصال به پایگاه داده برقرار نشده\n" + message);
                status = true;
                message = "";
            }
            // The write is queued before any dialog opens, so logging does not wait for the user
            // to close it. The array order must match the indices read in SaveLogFile. The message
            // text is not passed, so it never reaches the log.
            ThreadPool.QueueUserWorkItem(SaveLogFile, new object[] { exception, eventName, controlName, formName, layername });

            if (message != string.Empty)
                MyMessageBox.Show(message);
            else if (status)
            {
                View.Global.FrmTestConnection frm = new View.Global.FrmTestConnection();
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Matches the WaitCallback signature so it can be queued directly. The parameter must be
        /// an object array of at least five elements in the order exception, event, control, form,
        /// layer, or the casts below throw.
        /// </summary>
        public static void SaveLogFile(object param)
        {
            object[] prm = param as object[];
            Exception exception = (Exception)prm[0];

            string eventName = (string)prm[1];
            string controlName = (string)prm[2];
            string formName = (string)prm[3];
            string layername = (string)prm[4];

            StreamWriter sw;
            string url = "log.log";

            StringBuilder strErorr = new StringBuilder();
            try
            {
                lock (Log.myLock)
                {

                    // The relative path resolves against the process's current directory, so the
                    // log's location depends on where the program was started.
                    if (!File.Exists(url))
                    {
                        sw = new StreamWriter(url); 
                    }
                    else
                    {
                        sw = File.AppendText(url);
                    }

                    strErorr.AppendLine("Data Time:" + DateTime.Now);

                    Process myProcessId = Process.GetCurrentProcess();
                    long memory = myProcessId.PrivateMemorySize64;
                    // Only argument index 1 is printed, and the division is integer, so 157286400
                    // bytes becomes 150 and is written as "150.00MB".
                    var Memory = string.Format("{1:0.00}MB", memory, memory / 1024 / 1024);
                    strErorr.AppendLine("Memory Useage: " + Memory);

                    if (exception != null)
                    {
                        strErorr.AppendLine("Exception Name:" + exception.Message);
                        strErorr.AppendLine("Full Exception:" + exception.ToString());
                    }
                    if (!string.IsNullOrEmpty(eventName))
                        strErorr.AppendLine("Event Name:" + eventName);
                    if (!string.IsNullOrEmpty(controlName))
                        strErorr.AppendLine("Control Name:" + controlName);
                    // The line number is written only when LineNumber returns something other than
                    // zero.
                    if (exception != null && exception.LineNumber() != 0)
                        strErorr.AppendLine("Error Line No:" + exception.LineNumber());
                    if (!string.IsNullOrEmpty(formName))
                        strErorr.AppendLine("Form Name:" + formName);
                    if (!string.IsNullOrEmpty(layername))
                        strErorr.AppendLine("Layer Name:" + layername);

                    // This separator is what DeleteLinesOfLog counts, so changing it changes how
                    // entries are counted there.
                    strErorr.AppendLine("===========================================");
                    sw.WriteLine(strErorr.ToString());
                    sw.Close();
                }
            }
            catch
            {
                
                    sw = File.AppendText("===========");
                    sw.Close();
                
            }
            finally
            {
            }
        }
        /// <summary>
        /// The object parameter lets this be queued as a WaitCallback and is not read. A first pass
        /// counts separator lines, and only above 40 does a second pass copy a filtered set of
        /// lines to a temp file that then replaces the log.
        /// </summary>
        public static void DeleteLinesOfLog(object Info)
        {
            int line = 0;


            StreamWriter sw;
            string i = "log.log";
            string tempFile = null;

            try
            {
                lock (Log.myLock)
                {
                    if (File.Exists(i))
                    {
                        tempFile = Path.GetTempFileName();
                        string line2;

                        using (StreamReader reader = new StreamReader(i))
                        {
                            line = 0;
                            while ((line2 = reader.ReadLine()) != null)
                            {
                                if (line2.Contains("===="))
                                    line += 1;
                            }

                        }
                        // With 40 or fewer separators the file is left as it is.
                        if (line > 40)
                        {
                            using (StreamReader reader = new StreamReader(i))
                            {
                                using (StreamWriter writer = new StreamWriter(tempFile))
                                {
                                    string line3;
                                    int l = 0;
                                    while ((line3 = reader.ReadLine()) != null)
                                    {
                                        if (line3.Contains("===="))
                                            l += 1;
                                        if (line - l < 40)
                                            continue;

                                        writer.WriteLine(line3);
                                    }


                                }
                            }

                            // The old log is deleted first because File.Move throws when the
                            // destination already exists.
                            File.Delete(i);
                            File.Move(tempFile, i);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Path.GetTempFileName creates an empty file even when no rewrite happens, so this
                // removes it. After a successful move the temp path no longer exists and nothing
                // is deleted.
                try
                {
                    if (tempFile != null && File.Exists(tempFile))
                        File.Delete(tempFile);
                }
                catch (Exception)
                {
                }
            }
        }


        #endregion

        #endregion
    }

    /// <summary>
    /// Groups parts under a numeric code and a name. Parts is not created by the constructor and
    /// stays null until assigned.
    /// </summary>
    public class PartGroup
    {
        #region Public Properties
        public int GCode { get; set; }
        public string GroupName { get; set; }
        public List<Part> Parts { get; set; }
        #endregion

        #region Contructor
        public PartGroup()
        {

        }
        #endregion
    }

    /// <summary>
    /// Holds a part's numeric code, a separate text code and a name.
    /// </summary>
    public class Part
    {
        #region Public Properties
        public long PCode { get; set; }
        public string PCodeManual { get; set; }
        public string PartName { get; set; }
        #endregion

        #region Contructor
        public Part()
        {

        }
        #endregion
    }
}
