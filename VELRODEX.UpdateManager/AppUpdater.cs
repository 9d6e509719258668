/*
 * Checks a remote XML manifest against the locally recorded file list, asks the user to confirm,
 * then runs the download and records the new file list. Update downloads the manifest from
 * UpdateConfig.UpdateUrl and ParseRemoteXml turns it into a dictionary keyed by relative path. A
 * loop then splits the entries into files to download, which differ in version or size or exist
 * only on the server, and local files to delete, which are missing from the manifest.
 * StartDownload passes the list to DownloadProgress. If that fails, RestoreOldFile moves files
 * ending in ".old" from the temp folder back into the base directory. If it succeeds, the pruned
 * files are deleted, UpdateConfig is saved and the shortcuts are rebuilt. Update changes
 * _updateConfig in memory before the user confirms, and the only SaveConfig call is on the
 * successful path.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using System.IO;
using System.Diagnostics;
using VELRODEX.UpdateManager;
using VELRODEX.Core;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 文件下载器
    /// </summary>
    public class AppUpdater
    {
        /// <summary>
        /// 更新配置类实例，全局范围内使用
        /// </summary>
        private UpdateConfig _updateConfig;
        /// <summary>
        /// 临时更新文件夹
        /// </summary>
        static string _tempUpdateFloder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "~UpdateFiles");
        /// <summary>
        /// 临时更新文件夹接口，确保一定存在
        /// </summary>
        /// <returns></returns>
        public static string TempUpdateFloder()
        {
            // The folder is created on demand, so every caller gets a directory that exists.
            if (!Directory.Exists(_tempUpdateFloder))
            {
                FileOperation.CreateFloder(_tempUpdateFloder);
            }
            return _tempUpdateFloder;
        }
        /// <summary>
        /// 删除临时更新文件夹
        /// </summary>
        public static void DelTempUpdateFloder()
        {
            try
            {
                // Any failure is ignored, for example a missing or locked folder, so callers such
                // as the constructor never see an exception from here.
                FileOperation.DelFloder(_tempUpdateFloder);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 更新下载显示事件
        /// </summary>
        public event ShowHandler OnShow;
        /// <summary>
        /// This is the default text for the confirm dialog. ParseRemoteXml replaces it with the
        /// content of an "UpdateRemark" entry when that entry is not blank.
        /// </summary>
        private string _updateContent = "系统版本更新";
        public AppUpdater()
        {
            // Leftover files from an earlier run are cleared before any comparison starts.
            DelTempUpdateFloder();
            // LoadConfig writes a default config with an empty file list first if UpdateConfig.xml
            // does not exist.
            _updateConfig = UpdateConfig.LoadConfig();
        }
        /// <summary>
        /// 智能还原旧文件
        /// </summary>
        public static void RestoreOldFile()
        {
            if (!Directory.Exists(_tempUpdateFloder))
            {
                return;
            }
            string fileName = "";
            //先替换旧文件
            foreach (string oldFilePath in Directory.GetFileSystemEntries(_tempUpdateFloder))
            {
                fileName = Path.GetFileName(oldFilePath);
                // Only entries whose names end in ".old" are restored. For example, "main.dll.old"
                // is moved to "main.dll" in the base directory, with true passed to MoveFile.
                if (fileName.Substring(fileName.Length - 4) != ".old")
                {
                    continue;
                }
                //替换.old文件
                fileName = fileName.Substring(0, fileName.Length - 4);
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                FileOperation.MoveFile(oldFilePath, filePath, true);
            }
            // The temp folder is removed once the restore is done.
            DelTempUpdateFloder();
        }
        /// <summary>
        /// 开始更新检查流程
        /// 1、下载更新配置文件
        /// 2、匹配更新配置文件：没有发现更新文件
        /// 3、展示更新详细信息
        /// 4、下载更新文件
        /// </summary>
        /// <returns>返回需要升级的文件数量，如果为0表示系统无需更新</returns>
        public int Update()
        {
            // The default overload restarts the application after a successful download.
            return Update(true);
        }
        /// <summary>
        /// 开始更新检查流程
        /// </summary>
        /// <param name="needRestart">更新完成后是否重启程序</param>
        /// <returns>返回需要升级的文件数量，如果为0表示系统无需更新</returns>
        public int Update(bool needRestart)
        {
            string xml = "";
            using (WebClient webClient = new WebClient())
            {
                // DownloadString throws a WebException when the request fails, and nothing here
                // catches it, so the caller gets the exception.
                xml = webClient.DownloadString(UpdateConfig.UpdateUrl);
            }

            //先比较远程文件，形成需要下载的列表
            Dictionary<string, RemoteFile> remoteDic = ParseRemoteXml(xml);
            List<DownloadFileInfo> downloadList = new List<DownloadFileInfo>();
            List<LocalFile> preDeleteFile = new List<LocalFile>();
            foreach (LocalFile localFile in _updateConfig.UpdateFileList)
            {
                // Paths are matched with the dictionary's default ordinal, case-sensitive
                // comparison.
                if (remoteDic.ContainsKey(localFile.Path))
                {
                    RemoteFile remotefile = remoteDic[localFile.Path];
                    // A difference in either value triggers a download. For example, local
                    // "1.0.1"/2048 against remote "1.0.2"/2048 is queued, and OldVer keeps
                    // "1.0.1".
                    if (remotefile.LastVer != localFile.LastVer || remotefile.Size != localFile.Size)  //版本号、文件大小一致，表示该文件已经是最新的了
                    {
                        downloadList.Add(new DownloadFileInfo(remotefile.Url, localFile.Path, remotefile.LastVer, remotefile.Size, remotefile.MD5, localFile.LastVer));
                        // The local entry is updated in memory right away. It is written to disk
                        // only when StartDownload succeeds.
                        localFile.LastVer = remotefile.LastVer;
                        localFile.Size = remotefile.Size;
                    }
                    // Removing matched entries leaves only the server-only files in the dictionary
                    // for the next loop.
                    remoteDic.Remove(localFile.Path);
                }
                else
                {
                    // The file is only queued here. It is deleted after the download has
                    // succeeded.
                    preDeleteFile.Add(localFile);
                }
            }
            foreach (RemoteFile file in remoteDic.Values)
            {
                // A new file passes its own version as the old version, because it has no local
                // one.
                downloadList.Add(new DownloadFileInfo(file.Url, file.Path, file.LastVer, file.Size, file.MD5, file.LastVer));
                // The file is added to the tracked list so the next check compares against it.
                _updateConfig.UpdateFileList.Add(new LocalFile(file.Path, file.LastVer, file.Size));
            }

            //如果没有需要更新的文件，则直接退出
            if (downloadList.Count > 0)
            {
                DownloadConfirm confirmDialog = new DownloadConfirm(downloadList, _updateContent);
                //需要处理隐藏效果
                if (OnShow != null)
                {
                    // OnShow is raised before the modal dialog opens, so the host can hide its own
                    // window first.
                    OnShow();
                }
                // Only OK starts the download. On cancel no files change and the in-memory changes
                // are not saved.
                if (System.Windows.Forms.DialogResult.OK == confirmDialog.ShowDialog())
                {
                    StartDownload(downloadList, preDeleteFile, needRestart);
                }
                confirmDialog.Dispose();
            }
            // The count is returned even if the user declined, so a non-zero value means updates
            // were found, not that they were installed.
            return downloadList.Count;
        }
        /// <summary>
        /// 开始下载更新文件
        /// </summary>
        /// <param name="downloadList"></param>
        private void StartDownload(List<DownloadFileInfo> downloadList, List<LocalFile> preDeleteFile, bool needRestart)
        {
            DownloadProgress downloadProgress = new DownloadProgress(downloadList);
            // Any result other than OK is treated as an incomplete download.
            if (downloadProgress.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                RestoreOldFile();
                // The in-memory changes are dropped, so they cannot be saved later.
                _updateConfig = null;
                downloadProgress = null;
                System.Windows.Forms.MessageBox.Show("可能由于网络原因，下载文件不完整，请稍后重试！", "升级错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            downloadProgress = null;

            //预删除文件
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            // Files are deleted only after every download has finished.
            foreach (LocalFile file in preDeleteFile)
            {
                string filePath = Path.Combine(basePath, file.Path);
                FileOperation.DelFile(filePath);
                _updateConfig.UpdateFileList.Remove(file);
            }
            // Saves the new versions, sizes, added entries and removed entries in one write.
            _updateConfig.SaveConfig();
            // The desktop and Start menu shortcuts are rebuilt after each successful update.
            CreateShortcut.Create(UpdateConfig.ApplicationName,UpdateConfig.ProductName, "启动 " + UpdateConfig.ProductName, UpdateConfig.ProductName);
            if (needRestart)
            {
                // Starts a new instance of the executable, then ends this process with exit code
                // 0.
                Process.Start(System.Windows.Forms.Application.ExecutablePath);  //重启
                Environment.Exit(0);            //退出应用程序
            }
        }
        /// <summary>
        /// 根据XML生成列表
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private Dictionary<string, RemoteFile> ParseRemoteXml(string xml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the document's external references are not fetched while it loads.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            Dictionary<string, RemoteFile> list = new Dictionary<string, RemoteFile>();
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                // Every child node must have a "path" attribute, or this line throws. The
                // "UpdateRemark" node carries only the dialog text and is not treated as a file.
                if (node.Attributes["path"].Value.ToString() == "UpdateRemark")
                {
                    try
                    {
                        _updateContent = node.Attributes["content"].Value.ToString();
                        if (string.IsNullOrWhiteSpace(_updateContent))
                        {
                            _updateContent = "系统版本更新";
                        }
                        continue;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                // Dictionary.Add throws ArgumentException if two nodes have the same path.
                list.Add(node.Attributes["path"].Value, new RemoteFile(node));
            }
            return list;
        }
    }

    /// <summary>
    /// One entry of the tracked file list. The XmlAttribute markers store each property as an
    /// attribute (path, lastver, size), and the parameterless constructor lets XmlSerializer create
    /// instances.
    /// </summary>
    public class LocalFile
    {
        private string _path = "";
        private string _lastver = "";
        private int _size;
        public LocalFile(string path, string ver, int size)
        {
            _path = path;
            _lastver = ver;
            _size = size;
        }
        public LocalFile() { }
        [System.Xml.Serialization.XmlAttribute("path")]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        [System.Xml.Serialization.XmlAttribute("lastver")]
        public string LastVer
        {
            get { return _lastver; }
            set { _lastver = value; }
        }
        [System.Xml.Serialization.XmlAttribute("size")]
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }
    /// <summary>
    /// 下载文件信息
    /// </summary>
    public class DownloadFileInfo
    {
        private string _serverFileUri = "";
        /// <summary>
        /// 取得要下载的文件
        /// </summary>
        public string ServerFileUri
        {
            get { return _serverFileUri; }
        }
        private string _fileName = "";
        /// <summary>
        /// 取得文件名称，带路径
        /// </summary>
        public string FileFullName
        {
            get { return _fileName; }
        }
        /// <summary>
        /// 取得文件名称，不包含路径，仅仅是文件名
        /// </summary>
        public string FileName
        {
            // Drops the directory part, so "plugins\\a.dll" gives "a.dll".
            get { return Path.GetFileName(FileFullName); }
        }
        private string _lastver = "";
        public string LastVer
        {
            get { return _lastver; }
            set { _lastver = value; }
        }
        private string _oldver = "";
        public string OldVer
        {
            get { return _oldver; }
            set { _oldver = value; }
        }
        private int _size;
        public int Size
        {
            get { return _size; }
        }
        private string _md5 = "";
        /// <summary>
        /// 服务器文件MD5值
        /// </summary>
        public string MD5
        {
            get { return _md5; }
        }
        /// <summary>
        /// Arguments are server URI, relative path, new version, size, MD5 and old version. Update
        /// passes the local version as oldVer for changed files, and the new version again for
        /// added ones.
        /// </summary>
        public DownloadFileInfo(string serverFileUri, string fileName, string lastVer, int size, string md5, string oldVer)
        {
            _serverFileUri = serverFileUri;
            _fileName = fileName;
            _lastver = lastVer;
            _oldver = oldVer;
            _md5 = md5;
            _size = size;
        }
        /// <summary>
        /// 是否是需要更新数据库的文件
        /// </summary>
        /// <returns></returns>
        public bool IsSqlFile()
        {
            // The suffix must sit at the very end, with at least one character before it.
            // "dbupdate.sql" has length 12 and LastIndexOf gives 8, which equals 12-4, so it
            // matches. "a.sql.bak" does not.
            if (_fileName.Length - 4 > 0 && _fileName.LastIndexOf(".sql") == _fileName.Length - 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否是.exe文件
        /// </summary>
        /// <returns></returns>
        public bool IsExeFile()
        {
            // Same end-of-name test as IsSqlFile, here for ".tmp", the suffix of
            // UpdateConfig.MainSoftVersionFileName.
            if (_fileName.Length - 4 > 0 && _fileName.LastIndexOf(".tmp") == _fileName.Length - 4)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否是数据库配置文件
        /// </summary>
        /// <returns></returns>
        public bool IsConfigFile()
        {
            // Same end-of-name test, for ".cfg".
            if (_fileName.Length - 4 > 0 && _fileName.LastIndexOf(".cfg") == _fileName.Length - 4)
            {
                return true;
            }
            return false;
        }
    }
}
