/*
 * Manages one record's attachment folder on disk. The constructor derives a per-record root under
 * SystemConfig.AttachmentPath, and Load builds a folder tree whose root node "附件" maps to a
 * subfolder of that root. Selecting a tree node, or activating a folder in the list, sets
 * _currentPath and _currentNode, and these then serve as the target for adding, renaming and
 * deleting. FileListUpdate fills the list with folders and then files, storing each item's
 * absolute path in its Name so later actions can read it back, while UpdateSubFloder rebuilds a
 * node's children from the directories on disk. Each change on disk is followed by a list refresh
 * and, for folders, a refresh of the current node's children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using System.IO;
using VELRODEX.Core;

namespace DRADELIN.CommonData
{
    public class AttachmentForm : ModifyForm
    {
        public AttachmentForm(string title, string path, int id)
        {
            InitializeComponent();
            // Details view is needed so the size, type and date subitems appear as columns.
            listFiles.View = View.Details;
            labRemark.Text = title;
            _id = id.ToString();
            // The record id becomes the last folder: path "docs" with id 42 gives
            // AttachmentPath\docs\42. Each record therefore has its own folder, and it is created
            // here so the first listing finds it.
            _fullPath = Path.Combine(Path.Combine(SystemConfig.AttachmentPath, path), _id);
            FileOperation.CreateFloder(_fullPath);
        }
        private void AttachmentForm_Load(object sender, EventArgs e)
        {
            //树形菜单目录
            ShowFloders();

            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        #region 树形视图
        /// <summary>
        /// 显示文件夹
        /// </summary>
        private void ShowFloders()
        {
            this.treeFloders.Nodes.Clear();
            listFiles.Items.Clear();
            TreeNode root = this.treeFloders.Nodes.Add("附件");  //初始化目录下的目录 
            _currentNode = root;
            // The root node's FullPath is "附件", so _currentPath becomes _fullPath\附件, which is
            // created if it does not yet exist.
            _currentPath = Path.Combine(_fullPath, root.FullPath);
            FileOperation.CreateFloder(_currentPath);
            UpdateSubFloder(root);
            treeFloders.ExpandAll();
            treeFloders.BeforeExpand += new TreeViewCancelEventHandler(treeFloder_BeforeExpand);//绑定
        }

        /// <summary>
        /// Replaces the node's children with one child per subdirectory, one level deep only. The
        /// node's FullPath, such as "附件\a", is resolved under _fullPath, so the tree's text path
        /// mirrors the disk. Any error, such as a missing folder, leaves the node with no children.
        /// </summary>
        private void UpdateSubFloder(TreeNode node)
        {
            try
            {
                node.Nodes.Clear();
                string path = Path.Combine(_fullPath, node.FullPath);
                DirectoryInfo root = new DirectoryInfo(path);
                DirectoryInfo[] arrayFloder = root.GetDirectories();
                foreach (DirectoryInfo d in arrayFloder)
                {
                    node.Nodes.Add(d.Name);
                }
            }
            catch 
            {

            }
        }
        #endregion

        #region 更新文件序列窗口
        /// <summary>
        /// Accepts either a tree path relative to _fullPath or an absolute path, because
        /// Path.Combine returns the second argument unchanged when it is rooted; this lets Open and
        /// DelData pass full names. The result becomes _currentPath before listing starts, even if
        /// the listing then fails.
        /// </summary>
        private void FileListUpdate(string floderPath)
        {
            floderPath = Path.Combine(_fullPath, floderPath);
            _currentPath = floderPath;
            // Executables get an icon keyed by their own file name, so those keys are removed
            // before the items are cleared, which keeps the image lists from growing on each
            // refresh.
            foreach (ListViewItem v in listFiles.Items)
            {
                if (v.Text.EndsWith(".exe"))
                {
                    imageSmall.Images.RemoveByKey(v.Text);
                    imageLarge.Images.RemoveByKey(v.Text);
                }
            }
            listFiles.Items.Clear();
            if (floderPath == "")
            {
                return;
            }
            try
            {
                DirectoryInfo root = new DirectoryInfo(floderPath);
                DirectoryInfo[] arrayFloder = root.GetDirectories();
                FileInfo[] arrayFile = root.GetFiles();
                foreach (DirectoryInfo d in arrayFloder)
                {
                    // Folders use image index 0, the folder image that both lists start with. The
                    // Name holds the absolute path that Open, rename and delete read back.
                    ListViewItem lv = listFiles.Items.Add(d.Name, 0);
                    lv.Name = d.FullName;
                    lv.SubItems.Add("");
                    lv.SubItems.Add("文件夹");
                    lv.SubItems.Add(d.LastWriteTimeUtc.ToString());
                }
                foreach (FileInfo f in arrayFile)
                {
                    ListViewItem lv = listFiles.Items.Add(f.Name);
                    // Executables and files without an extension get their own icon, since it can
                    // differ per file. Other types share one icon per extension, fetched only the
                    // first time, so every .pdf file reuses the key ".pdf".
                    if (f.Extension == ".exe" || f.Extension == "")
                    {
                        Icon ico = GetSystemIcon.GetIconByFileName(f.FullName);
                        imageSmall.Images.Add(f.Name, ico);
                        imageLarge.Images.Add(f.Name, ico);
                        lv.ImageKey = f.Name;
                    }
                    else
                    {
                        if (!imageSmall.Images.ContainsKey(f.Extension))
                        {
                            Icon ico = GetSystemIcon.GetIconByFileName(f.FullName);
                            imageSmall.Images.Add(f.Extension, ico);
                            imageLarge.Images.Add(f.Extension, ico);
                        }
                        lv.ImageKey = f.Extension;
                    }
                    lv.Name = f.FullName;
                    lv.SubItems.Add(f.Length.ToString() + "字节");
                    lv.SubItems.Add(f.Extension);
                    lv.SubItems.Add(f.LastWriteTimeUtc.ToString());
                }
                // The count covers folders and files together.
                toolStripStatusLabel1.Text = listFiles.Items.Count + "个对象";
            }
            catch (Exception ex)
            {
                ShowErrorMsg(ex.ToString());
            }
        }
        #endregion

        #region 打开文件(双击)

        /// <summary>
        /// Works on the first selected item only. A folder is listed, then the current node's
        /// children are reread from disk and the child with the same name becomes _currentNode,
        /// keeping tree and list in step; if no child matches, _currentNode stays on the parent.
        /// Any other item is handed to the shell to open with its associated program.
        /// </summary>
        private void Open()
        {
            if (listFiles.SelectedItems.Count <= 0)
            {
                ShowErrorMsg("请选择文件或文件夹");
                return;
            }
            string fullName = listFiles.SelectedItems[0].Name;
            try
            {
                if (Directory.Exists(fullName))
                {
                    FileListUpdate(fullName);                    
                    UpdateSubFloder(_currentNode);
                    _currentNode.Expand();
                    DirectoryInfo info = new DirectoryInfo(fullName);
                    foreach (TreeNode n in _currentNode.Nodes)
                    {
                        if (n.Text.Equals(info.Name))
                        {
                            _currentNode = n;
                            UpdateSubFloder(_currentNode);
                            _currentNode.Expand();
                            break;
                        }
                    }
                }
                else
                {
                    System.Diagnostics.Process.Start(fullName);
                }
            }
            catch (Exception ex)
            {
                ShowErrorMsg(ex.ToString());
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Tree selection drives the list; the node's FullPath is relative and is resolved under
        /// _fullPath by FileListUpdate.
        /// </summary>
        void treeFloder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _currentNode = e.Node;
            FileListUpdate(e.Node.FullPath);
            UpdateSubFloder(e.Node);
            e.Node.Expand();
        }

        void treeFloder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
        }
        #endregion

        #region 重写基类方法

        protected override void ShowInfo()
        {
            //无需实现此方法，但必须的重载。        
        }

        protected override void InitUI()
        {
            //无需实现此方法，但必须的重载。                
        }

        protected override string CheckInputData()
        {
            return "";
        }

        /// <summary>
        /// Deletes every selected item after a single confirmation. A folder is deleted only if a
        /// child of _currentNode has its name, and that node is removed as well so the tree needs
        /// no full reload. If no child matches, the whole run stops at that item, and items already
        /// handled stay deleted. The list is then reloaded from _currentPath.
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            if (listFiles.SelectedItems.Count <= 0)
            {
                ShowErrorMsg("请选择文件或文件夹");
                return;
            }
            if (DialogResult.Yes != ShowQuestionMsg("你确定要删除吗?"))
            {
                return;
            }
            try
            {
                SplashScreen.BeginDisplay(WaitTypes.Normal);
                foreach (ListViewItem v in listFiles.SelectedItems)
                {
                    string fullName = v.Name;
                    if (Directory.Exists(fullName))
                    {
                        TreeNode tn = null;
                        DirectoryInfo dto = new DirectoryInfo(fullName);
                        foreach (TreeNode n in _currentNode.Nodes)
                        {
                            if (n.Text.Equals(dto.Name))
                            {
                                tn = n;
                                break;
                            }
                        }
                        if (tn == null || tn.FullPath == "附件")
                        {
                            SplashScreen.EndDisplay();
                            ShowErrorMsg("该目录不能被删除！");
                            return;
                        }
                        FileOperation.DelFloder(fullName);
                        _currentNode.Nodes.Remove(tn);
                        // Before the splash screen closes, an exception jumps to the catch, which
                        // also calls EndDisplay.
                        tn = null;
                    }
                    else
                    {
                        FileOperation.DelFile(fullName);
                    }
                }
                FileListUpdate(_currentPath);
                SplashScreen.EndDisplay();
            }
            catch (Exception ex)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(ex.ToString());
            }
        }

        protected override void CanDel()
        {
            //无需实现此方法，此方法封装了方法体中的内容
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Copies one chosen file into _currentPath under its own name. A cancelled dialog leaves
        /// filepath empty, which the length check rejects before anything is copied.
        /// </summary>
        private void tsbAddFile_Click(object sender, EventArgs e)
        {
            string filepath = "";
            var f = new OpenFileDialog();
            f.Title = "请选择文件";
            f.InitialDirectory = "";
            f.Filter = "所有文件 (*.*)|*.*";
            f.FilterIndex = 2;
            f.RestoreDirectory = true;
            if (f.ShowDialog(this) == DialogResult.OK
                && f.FileName.Length > 0)
            {
                try
                {
                    filepath = f.FileName;
                }
                catch
                {
                    filepath = "";
                }
            }
            f.Dispose();
            if (filepath.Length < 3)
            {
                return;
            }
            if (!File.Exists(filepath))
            {
                return;
            }
            SplashScreen.BeginDisplay(WaitTypes.Normal);
            FileOperation.CopyFile(filepath,Path.Combine(_currentPath,new FileInfo(filepath).Name),true);
            FileListUpdate(_currentPath);
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// DirectoryInfo.Name yields the last path segment for files too, so it supplies the
        /// current name to the rename dialog for either kind. The rename is a move inside
        /// _currentPath, and an empty result from a cancelled dialog does nothing.
        /// </summary>
        private void tsbReName_Click(object sender, EventArgs e)
        {
            if (listFiles.SelectedItems.Count <= 0)
            {
                ShowErrorMsg("请选择文件或文件夹");
                return;
            }
            string fullName = listFiles.SelectedItems[0].Name;            
            DirectoryInfo dto = new DirectoryInfo(fullName);
            string newName = "";
            AttachmentReName fm = new AttachmentReName(dto.Name);
            if (fm.ShowDialog(this) == DialogResult.OK)
            {
                newName = fm.getNewName();
            }
            fm.Dispose();
            if (newName == "")
            {
                return;
            }
                if (Directory.Exists(fullName))
                {
                    FileOperation.MoveFloder(fullName, Path.Combine(_currentPath,newName), true);
                    // After a folder move, the current node's children are reread so the tree
                    // shows the new name.
                    UpdateSubFloder(_currentNode);
                }
                else
                {
                    FileOperation.MoveFile(fullName, Path.Combine(_currentPath, newName), true);
                }
                FileListUpdate(_currentPath);
        }

        /// <summary>
        /// Copies a chosen folder into _currentPath under its own name, with the same length check
        /// as adding a file.
        /// </summary>
        private void tsbAddFloder_Click(object sender, EventArgs e)
        {
            string filepath = "";
            var f = new FolderBrowserDialog();
            f.Description = "请选择文件夹";
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                filepath = f.SelectedPath;
            }
            f.Dispose();
            if (filepath.Length < 3)
            {
                return;
            }
            if (!Directory.Exists(filepath))
            {
                return;
            }
            SplashScreen.BeginDisplay(WaitTypes.Normal);
            DirectoryInfo dto = new DirectoryInfo(filepath);
            string targetFloderName = Path.Combine(_currentPath, dto.Name);
            string r = FileOperation.CopyFloder(filepath, targetFloderName, true);
            // A tree child is added only when the returned message contains 成功, so a failed copy
            // does not appear in the tree; the list is refreshed either way.
            if (r.IndexOf("成功") >= 0)
            {
                _currentNode.Nodes.Add(dto.Name);
            }
            FileListUpdate(_currentPath);
            SplashScreen.EndDisplay();
        }
        #endregion
        #region 事件处理

        /// <summary>
        /// Activating an item, by double-click by default, goes through the same path as Open.
        /// </summary>
        private void listFiles_ItemActivate(object sender, EventArgs e)
        {
            Open();      
        }
        #endregion
        #region 成员变量        
        /// <summary>
        /// Absolute folder shown in the list and the target of add, rename and refresh; it is set
        /// by ShowFloders and FileListUpdate.
        /// </summary>
        private string _currentPath = "";
        /// <summary>
        /// Tree node that matches _currentPath. DelData and the folder actions look up and change
        /// its children, so it must be kept in step with _currentPath.
        /// </summary>
        private TreeNode _currentNode;
        /// <summary>
        /// Per-record root folder derived in the constructor; every tree path is resolved under it.
        /// </summary>
        private string _fullPath = string.Empty;
        /// <summary>
        /// Overwritten in the constructor with the record id, which names the last folder of
        /// _fullPath.
        /// </summary>
        private string _id = "-100";

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.tsbAddFile = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.tssCopy = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddFloder = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReName = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.tssDel = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labRemark = new System.Windows.Forms.Label();
            this.labNote = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeFloders = new System.Windows.Forms.TreeView();
            this.imageDir = new System.Windows.Forms.ImageList(this.components);
            this.listFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageLarge = new System.Windows.Forms.ImageList(this.components);
            this.imageSmall = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 48);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddFile,
            this.tssCopy,
            this.tsbAddFloder,
            this.toolStripSeparator2,
            this.tsbReName,
            this.toolStripSeparator1,
            this.butDel,
            this.tssDel,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(938, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // tsbAddFile
            // 
            this.tsbAddFile.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAddFile.Image = global::DRADELIN.Properties.Resources.app_48;
            this.tsbAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddFile.Name = "tsbAddFile";
            this.tsbAddFile.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAddFile.Size = new System.Drawing.Size(57, 45);
            this.tsbAddFile.Text = "添加文件";
            this.tsbAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddFile.Click += new System.EventHandler(this.tsbAddFile_Click);
            // 
            // tssCopy
            // 
            this.tssCopy.Name = "tssCopy";
            this.tssCopy.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbAddFloder
            // 
            this.tsbAddFloder.HotKey = System.Windows.Forms.Keys.None;
            this.tsbAddFloder.Image = global::DRADELIN.Properties.Resources.AddObject;
            this.tsbAddFloder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddFloder.Name = "tsbAddFloder";
            this.tsbAddFloder.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbAddFloder.Size = new System.Drawing.Size(69, 45);
            this.tsbAddFloder.Text = "添加文件夹";
            this.tsbAddFloder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddFloder.Click += new System.EventHandler(this.tsbAddFloder_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbReName
            // 
            this.tsbReName.HotKey = System.Windows.Forms.Keys.None;
            this.tsbReName.Image = global::DRADELIN.Properties.Resources.userOperation;
            this.tsbReName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReName.Name = "tsbReName";
            this.tsbReName.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbReName.Size = new System.Drawing.Size(45, 45);
            this.tsbReName.Text = "重命名";
            this.tsbReName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReName.Click += new System.EventHandler(this.tsbReName_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // tssDel
            // 
            this.tssDel.Name = "tssDel";
            this.tssDel.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labRemark);
            this.panel3.Controls.Add(this.labNote);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(938, 32);
            this.panel3.TabIndex = 4;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRemark.ForeColor = System.Drawing.Color.Black;
            this.labRemark.Location = new System.Drawing.Point(12, 9);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(63, 14);
            this.labRemark.TabIndex = 3;
            this.labRemark.Text = "相关附件";
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(299, 9);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(202, 14);
            this.labNote.TabIndex = 2;
            this.labNote.Text = "提示：双击文件名称进行查看";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tssStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(938, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // tssStatus
            // 
            this.tssStatus.Name = "tssStatus";
            this.tssStatus.Size = new System.Drawing.Size(923, 17);
            this.tssStatus.Spring = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 471);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(938, 22);
            this.panel2.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 80);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeFloders);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.listFiles);
            this.splitContainer1.Size = new System.Drawing.Size(938, 391);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.TabIndex = 5;
            // 
            // treeFloders
            // 
            this.treeFloders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeFloders.ImageIndex = 0;
            this.treeFloders.ImageList = this.imageDir;
            this.treeFloders.ItemHeight = 22;
            this.treeFloders.Location = new System.Drawing.Point(0, 0);
            this.treeFloders.Name = "treeFloders";
            this.treeFloders.SelectedImageIndex = 1;
            this.treeFloders.Size = new System.Drawing.Size(194, 391);
            this.treeFloders.TabIndex = 1;
            this.treeFloders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFloder_AfterSelect);
            // 
            // imageDir
            // 
            this.imageDir.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageDir.TransparentColor = System.Drawing.SystemColors.Control;
            this.imageDir.Images.SetKeyName(0, "folder.png");
            this.imageDir.Images.SetKeyName(1, "folder_open.png");
            // 
            // listFiles
            // 
            this.listFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFiles.LargeImageList = this.imageLarge;
            this.listFiles.Location = new System.Drawing.Point(0, 0);
            this.listFiles.Name = "listFiles";
            this.listFiles.Size = new System.Drawing.Size(740, 391);
            this.listFiles.SmallImageList = this.imageSmall;
            this.listFiles.TabIndex = 1;
            this.listFiles.UseCompatibleStateImageBehavior = false;
            this.listFiles.ItemActivate += new System.EventHandler(this.listFiles_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 210;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "大小";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "类型";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "修改日期";
            this.columnHeader4.Width = 200;
            // 
            // imageLarge
            // 
            this.imageLarge.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageLarge.TransparentColor = System.Drawing.SystemColors.Control;
            this.imageLarge.Images.SetKeyName(0, "folder.png");
            // 
            // imageSmall
            // 
            this.imageSmall.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageSmall.TransparentColor = System.Drawing.SystemColors.Control;
            this.imageSmall.Images.SetKeyName(0, "folder.png");
            // 
            // AttachmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 493);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "AttachmentForm";
            this.Text = "附件管理";
            this.Load += new System.EventHandler(this.AttachmentForm_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation  toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator tssDel;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAddFile;
        private System.Windows.Forms.ToolStripSeparator tssCopy;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tssStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label labNote;
        private System.Windows.Forms.TreeView treeFloders;
        private System.Windows.Forms.ListView listFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label labRemark;
        /// <summary>
        /// Both lists start with the folder image at index 0, which directory items use; file icons
        /// are added under string keys at run time.
        /// </summary>
        private System.Windows.Forms.ImageList imageLarge;
        private System.Windows.Forms.ImageList imageSmall;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbAddFloder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Index 0 is the normal tree image and index 1 the selected one, matching
        /// treeFloders.ImageIndex and SelectedImageIndex.
        /// </summary>
        private System.Windows.Forms.ImageList imageDir;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbReName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
