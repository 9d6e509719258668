/*
 * Lists the files an update will replace, one row per DownloadFileInfo showing the current
 * version, latest version and size, below the update notes. The OK and Cancel buttons set the
 * dialog result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 更新确认：列出要更新的文件，确定后开始下载
    /// </summary>
    public partial class DownloadConfirm : Form
    {
        public DownloadConfirm(List<DownloadFileInfo> downloadList, string updateContent)
        {
            InitializeComponent();
            this.tContent.Text = updateContent;
            foreach (DownloadFileInfo file in downloadList)
            {
                ListViewItem item = new ListViewItem(file.FileFullName);
                item.SubItems.Add(file.OldVer);
                item.SubItems.Add(file.LastVer);
                // Size is shown as its plain ToString value, without unit formatting.
                item.SubItems.Add(file.Size.ToString());
                this.lvFiles.Items.Add(item);
            }
        }
    }
}
