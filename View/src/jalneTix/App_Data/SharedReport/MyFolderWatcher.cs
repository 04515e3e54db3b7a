/*
 * Mirrors file and folder changes under a watched directory into another folder. The constructor
 * wires every watcher event to a server or client handler, and StartWatching reads the share
 * settings, sets the server and local targets and turns events on. ActionForFolder then repeats
 * each create, delete, change or rename at the target, one at a time through the static semaphore.
 * StartWatching must run before any event fires, and MyDispose ends watching.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using Controller;
using Company.Security;
namespace jalneTix.App_Data.SharedReport
{
    public class MyFolderWatcher
    {
        FileSystemWatcher _FileWatcher = null;
        string _ServerPathMrt, _LocalPath;
        /// <summary>
        /// Shared across all watchers so only one change is mirrored at a time.
        /// </summary>
        public static Semaphore WatcherSemaphore = new Semaphore(1, 1);
        public MyFolderWatcher(string Path)
        {
            _FileWatcher = new FileSystemWatcher(Path);
            // The server mirrors local changes to the network report folder, clients mirror into
            // their local report folder.
            if (Connection.IsServer)
            {
                _FileWatcher.Changed += Fsw_AllChangeServer;
                _FileWatcher.Created += Fsw_AllChangeServer;
                _FileWatcher.Deleted += Fsw_AllChangeServer;
                _FileWatcher.Renamed += Fsw_AllChangeServer;
            }
            else
            {
                _FileWatcher.Changed += Fsw_AllChangeClient;
                _FileWatcher.Created += Fsw_AllChangeClient;
                _FileWatcher.Deleted += Fsw_AllChangeClient;
                _FileWatcher.Renamed += Fsw_AllChangeClient;

            }
            // With subdirectories included, e.Name is the path relative to the watched root, such
            // as Sub\a.mrt, so it can be appended to a target path directly.
            _FileWatcher.IncludeSubdirectories = true;
        }
        public void StartWatching()
        {
            DataTable Dt = SettingCls.GetNetFolderSetting();
            // Only the first row of the settings table is read; an empty table throws here before
            // events are enabled.
            string NetFolderServerName = Dt.Rows[0]["NetFolderServerName"].ToString();
            string NetFolderNameFolder = Dt.Rows[0]["NetFolderNameFolder"].ToString();
            string NetFolderUserName = Dt.Rows[0]["NetFolderUserName"].ToString();
            string NetFolderPassWord = Dt.Rows[0]["NetFolderPassWord"].ToString();
            // Impersonation is created before the share is accessed, otherwise listing the share
            // can be refused.
            ImpersonateUser User = new ImpersonateUser(NetFolderUserName, NetFolderPassWord, NetFolderServerName);
            string[] Dirs = Directory.GetDirectories("\\\\" + NetFolderServerName + "\\" + NetFolderNameFolder);
            // With server Srv and folder Share, the server target becomes \\Srv\Share\Report.
            _ServerPathMrt = "\\\\" + NetFolderServerName + "\\" + NetFolderNameFolder + "\\Report";
            _LocalPath = Utility.GetExecutingAssemblyPath() + "\\Report\\";
            // Events are enabled last, after both target paths are set.
            _FileWatcher.EnableRaisingEvents = true;

        }
        void Fsw_AllChangeClient(object sender, FileSystemEventArgs e)
        {
            ActionForFolder(_LocalPath, e);
        }
        void Fsw_AllChangeServer(object sender, FileSystemEventArgs e)
        {
            ActionForFolder(_ServerPathMrt, e);
        }
        /// <summary>
        /// Replays one event at Path under the same relative name: with Path X and e.Name Sub\a.mrt
        /// the target is X\Sub\a.mrt.
        /// </summary>
        void ActionForFolder(string Path, FileSystemEventArgs e)
        {
            try
            {
                // Every exit path must release, so the catch releases too.
                WatcherSemaphore.WaitOne();

                FileInfo FileInfoEvent = null;
                DirectoryInfo DirInfoEvent = null;

                // The source item is looked up first at the event path, then at the target,
                // because deleted items no longer exist at the source.
                if (File.Exists(e.FullPath))
                    FileInfoEvent = new FileInfo(e.FullPath);
                else if (Directory.Exists(e.FullPath))
                    DirInfoEvent = new DirectoryInfo(e.FullPath);
                else if (File.Exists(Path + "\\" + e.Name))
                    FileInfoEvent = new FileInfo(Path + "\\" + e.Name);
                else if (Directory.Exists(Path + "\\" + e.Name))
                    DirInfoEvent = new DirectoryInfo(Path + "\\" + e.Name);

                switch (e.ChangeType)
                {
                    case WatcherChangeTypes.Created:
                        // When neither lookup found a file, including an item already gone from
                        // both places, a directory is created at the target instead.
                        if (FileInfoEvent != null)
                            FileInfoEvent.CopyTo(Path + "\\" + e.Name, true);
                        else
                            Directory.CreateDirectory(Path + "\\" + e.Name);
                        break;
                    case WatcherChangeTypes.Deleted:
                        // A deleted file is usually found only through the target lookup; when
                        // nothing was found the directory branch runs and its existence check does
                        // nothing. Directory.Delete is not recursive, so a non-empty folder throws
                        // into the catch.
                        if (FileInfoEvent != null)
                        {
                            if (File.Exists(Path + "\\" + e.Name))
                                File.Delete(Path + "\\" + e.Name);
                        }else
                        {
                            if (Directory.Exists(Path + "\\" + e.Name))
                                Directory.Delete(Path + "\\" + e.Name);
                        }
                        break;
                    // Only files are copied on change; directory changes are ignored.
                    case WatcherChangeTypes.Changed:
                        if (FileInfoEvent != null)
                            FileInfoEvent.CopyTo(Path + "\\" + e.Name, true);
                        break;
                    case WatcherChangeTypes.Renamed:
                        // The lookup used the new name, and the target item is moved from OldName
                        // to Name; a missing target item makes Move throw, which the catch
                        // absorbs.
                        RenamedEventArgs ConvertedE = e as RenamedEventArgs;
                        if (FileInfoEvent != null)
                            File.Move(Path + "\\" + ConvertedE.OldName, Path + "\\" + ConvertedE.Name);
                        else
                            Directory.Move(Path + "\\" + ConvertedE.OldName, Path + "\\" + ConvertedE.Name);
                        break;
                    default:

                        break;
                }
                WatcherSemaphore.Release();

            }
            #region catch

            catch (Exception er)
            {
                // Exceptions are swallowed after releasing, so a failed step is neither retried
                // nor reported; the inner catch covers a release beyond the semaphore's count of
                // one.
                try
                {
                    WatcherSemaphore.Release();
                }
                catch { }
            }
            #endregion
        }
        public void MyDispose()
        {
            try
            {
                // Events are stopped before disposal so no handler starts during teardown.
                _FileWatcher.EnableRaisingEvents = false;
                _FileWatcher.Dispose();
            }
            #region catch

            catch (Exception ex)
            {
            }
            #endregion
        }

    }
}
