/*
 * Downloads a list of files one after another with a single WebClient into the temporary update
 * folder, then moves them over the installed copies under the application base directory, keeping
 * each replaced file as name.old in that folder. Showing the form starts the chain: DownloadNext
 * starts one asynchronous download, and its completion handler checks the MD5, adds the file's
 * size to the running total and calls DownloadNext again, until the index passes the end of the
 * list and ReplaceFiles runs. Progress is the bytes of finished files plus the bytes received for
 * the current one, as a percent of the summed sizes. Finish sets _finished and the DialogResult,
 * which closes a modally shown form; closing cancels a running download, and the completion event
 * that follows is ignored because _finished is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using VELRODEX.Core;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 下载更新文件：逐个下载到临时更新文件夹，全部下载并校验后替换旧文件(旧文件以 .old 留在临时更新文件夹)。
    /// 成功返回 DialogResult.OK，失败或取消返回 DialogResult.Cancel
    /// </summary>
    public partial class DownloadProgress : Form
    {
        /// <summary>
        /// Files in download order, with _index pointing into it; the list passed to the
        /// constructor is kept as is.
        /// </summary>
        private List<DownloadFileInfo> _downloadList;
        /// <summary>
        /// One client serves every download in turn; its two events drive the chain, and it is
        /// disposed when the form closes.
        /// </summary>
        private WebClient _webClient = new WebClient();
        private int _index = 0;         //正在下载的文件序号
        private long _doneSize = 0;     //已下载完成的文件大小合计
        /// <summary>
        /// Sum of the listed sizes, the denominator of the progress percent; when it is zero the
        /// bar stays at 0.
        /// </summary>
        private long _totalSize = 0;
        /// <summary>
        /// Set by Finish and on closing; once it is set, a late completion event starts neither
        /// another download nor the replace.
        /// </summary>
        private bool _finished = false;

        public DownloadProgress(List<DownloadFileInfo> downloadList)
        {
            InitializeComponent();
            _downloadList = downloadList;
            foreach (DownloadFileInfo file in downloadList)
            {
                _totalSize += file.Size;
            }
            _webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            _webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
        }

        /// <summary>
        /// 下载文件在临时更新文件夹里的路径
        /// </summary>
        private static string TempFilePath(DownloadFileInfo file)
        {
            // The download target; ReplaceFiles moves each file from this same path, so both steps
            // must build it the same way.
            return Path.Combine(AppUpdater.TempUpdateFloder(), file.FileName);
        }

        private void DownloadProgress_Shown(object sender, EventArgs e)
        {
            // The first download starts once the form is shown; with an empty list this goes
            // straight to ReplaceFiles, which moves nothing and finishes with OK.
            DownloadNext();
        }

        private void DownloadNext()
        {
            // Past the last file means every file was downloaded and checked, so the replace step
            // runs instead of another download.
            if (_index >= _downloadList.Count)
            {
                ReplaceFiles();
                return;
            }
            DownloadFileInfo file = _downloadList[_index];
            // The index is zero-based, so with three files the second one shows as (2/3).
            this.labFile.Text = string.Format("正在下载：{0}（{1}/{2}）", file.FileName, _index + 1, _downloadList.Count);
            _webClient.DownloadFileAsync(new Uri(file.ServerFileUri), TempFilePath(file));
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // BytesReceived counts only the current file, so the finished files' total is added;
            // e.g. 300 done of 1000 in all plus 150 received gives 45%.
            SetProgress(_doneSize + e.BytesReceived);
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (_finished)
            {
                return;
            }
            // A cancelled or failed download ends the whole update with Cancel; files downloaded
            // so far stay in the temporary folder and nothing is replaced.
            if (e.Cancelled || e.Error != null)
            {
                Finish(DialogResult.Cancel);
                return;
            }
            // An empty MD5 skips the check; otherwise the hash of the downloaded file must equal
            // it, ignoring case, or the update ends with Cancel.
            DownloadFileInfo file = _downloadList[_index];
            //校验文件MD5
            if (!string.IsNullOrEmpty(file.MD5) && string.Compare(FileOperation.FileMD5(TempFilePath(file)), file.MD5, true) != 0)
            {
                Finish(DialogResult.Cancel);
                return;
            }
            // The listed Size is added, not the bytes actually received, so the bar follows the
            // summed sizes used as the denominator.
            _doneSize += file.Size;
            SetProgress(_doneSize);
            // Advancing first makes DownloadNext start the next file, or the replace step once the
            // list is done.
            _index++;
            DownloadNext();
        }

        /// <summary>
        /// 用下载的文件替换旧文件，旧文件移到临时更新文件夹并加 .old 后缀，失败时由 AppUpdater.RestoreOldFile 还原
        /// </summary>
        private void ReplaceFiles()
        {
            this.labFile.Text = "正在更新文件...";
            try
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;
                foreach (DownloadFileInfo file in _downloadList)
                {
                    // FileFullName is taken relative to the application base directory.
                    string filePath = Path.Combine(basePath, file.FileFullName);
                    if (File.Exists(filePath))
                    {
                        // An earlier .old copy of the same name is deleted first, because
                        // File.Move throws when the target already exists.
                        string oldFilePath = Path.Combine(AppUpdater.TempUpdateFloder(), file.FileName + ".old");
                        if (File.Exists(oldFilePath))
                        {
                            File.Delete(oldFilePath);
                        }
                        File.Move(filePath, oldFilePath);
                    }
                    // Creates the folder for a new file in a subfolder; this does nothing when the
                    // folder already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                    File.Move(TempFilePath(file), filePath);
                }
            }
            catch
            {
                // Any error stops at that file and returns Cancel, leaving earlier files already
                // replaced and their .old copies in the temporary folder.
                Finish(DialogResult.Cancel);
                return;
            }
            Finish(DialogResult.OK);
        }

        private void SetProgress(long size)
        {
            // Multiplying before dividing keeps the whole-number percent; e.g. 450 of 1000 gives
            // 45, whereas dividing first would give 0.
            int value = _totalSize > 0 ? (int)(size * 100 / _totalSize) : 0;
            // Clamped to 0–100, the bar's default range, because received bytes above the listed
            // size would push the percent past 100 and ProgressBar.Value throws outside its range.
            this.progressBar.Value = Math.Min(Math.Max(value, 0), 100);
        }

        private void Finish(DialogResult result)
        {
            // Set before the result, so completion events that arrive afterwards do nothing.
            _finished = true;
            this.DialogResult = result;
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // Only sets the result; the closing that follows cancels any running download in
            // FormClosing.
            Finish(DialogResult.Cancel);
        }

        private void DownloadProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Marks the form finished before cancelling, so the cancelled completion event that
            // follows returns at once.
            _finished = true;
            if (_webClient.IsBusy)
            {
                _webClient.CancelAsync();
            }
            _webClient.Dispose();
        }
    }
}
