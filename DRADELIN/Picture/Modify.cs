/*
 * Runs a dialog for adding, editing and deleting one picture record, together with the Windows
 * Forms layout for it. The constructor stores the record ID and picture group, then InitUI picks a
 * picture folder and default image from the group and, for an existing ID, calls ShowInfo to load
 * the record. Choosing a new file only points picBox at it. Saving is what copies the file into
 * the folder under a time-based name, through GetInputData and UpLoadPicture, before inserting or
 * updating the row. After a successful save or delete, the optional GetPictureModel callback gets
 * a model and the dialog closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.IO;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.PictureBox;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using DRADELIN.Global;
using DRADELIN.Properties;

namespace DRADELIN.Picture
{
    public partial class Modify : ModifyForm
    {
        /// <summary>
        /// Optional callback: it is invoked with the saved model after a successful SubmitData, or
        /// with the re-read model after a successful DelData.
        /// </summary>
        public GetPictureModel GetPictureModel;
        /// <summary>
        /// Set only by butUpPicture_Click; UpLoadPicture copies a file only while this is true.
        /// </summary>
        private bool _isLoadNewPicture = false;
        private PictureGroups _pictureGroup;
        /// <summary>
        /// Chosen from the picture group in InitUI. It stays empty for groups the switch does not
        /// list, and then no default image is shown.
        /// </summary>
        private string _defaultFolderPath = "";
        private string _defaultPicture = "";
        /// <summary>
        /// _ID and _pictureGroup must be assigned before InitUI, because InitUI reads both to
        /// choose the folder and to decide whether to load a record.
        /// </summary>
        public Modify(int id, PictureGroups pictureGroup)
        {
            InitializeComponent();
            _ID = id;
            _pictureGroup = pictureGroup;
            SetWindowTitle("图片信息");
            InitUI();
        }

        #region 初始化界面
        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            // These are the values for a new record; ShowInfo overwrites both labels with the
            // stored add time and user when a record is loaded.
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;
            //显示图片模式
            if (picBox.PictureSizeMode == PictureSizeMode.Zoom)
            {
                // Setting Checked raises rabSizeMode_CheckedChanged, which applies the same mode
                // back to picBox, so the radios and the picture stay in step.
                rabZoomSize.Checked = true;
            }
            else if (picBox.PictureSizeMode == PictureSizeMode.RealSize)
            {
                rabRealSize.Checked = true;
            }
            else
            {
                radDoubleSize.Checked = true;
            }

            // 人员 and 卷烟 share the person folder and DefalutPsn.png; 物流 uses the goods folder and
            // DefalutGoods.jpg.
            switch (_pictureGroup)
            {
                case PictureGroups.物流:
                    PublicMethods.SetDetaultGoodsImage(picBox);
                    _defaultFolderPath = SystemConfig.GoodsPicturePath;
                    _defaultPicture = _defaultFolderPath + "DefalutGoods.jpg";
                    break;
                case PictureGroups.人员:
                case PictureGroups.卷烟:
                    PublicMethods.SetDetaultGoodsImage(picBox);
                    _defaultFolderPath = SystemConfig.PsnPicturePath;
                    _defaultPicture = _defaultFolderPath + "DefalutPsn.png";
                    break;
            }
            if (_defaultFolderPath.Length > 0)
            {
                // ShowInfo replaces this image when an existing record is loaded.
                this.picBox.ImageLocation = _defaultPicture;
            }

            //显示信息
            if (_ID > 0)
            {
                ShowInfo();
            }
        }
        #endregion

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        private void Picture_Load(object sender, EventArgs e)
        {
            ClassLib.ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        #endregion

        #region 判断是否可删除
        /// <summary>
        /// 判断是否可删除
        /// </summary>
        protected override void CanDel()
        {
        }
        #endregion

        #region 上传图片
        /// <summary>
        /// 上传图片
        /// </summary>
        /// <returns>服务器上相对路径</returns>
        private string UpLoadPicture()
        {
            string filePath = System.IO.Path.GetFileName(picBox.ImageLocation);
            // Only a file picked through butUpPicture_Click is copied. Otherwise the bare file
            // name of the current image is returned unchanged, so re-saving an existing record
            // keeps its stored name.
            if (_isLoadNewPicture && filePath != _defaultPicture)
            {
                // The new name is the decimal text of DateTime.Now.ToBinary() inside the group
                // folder, so saves made at different instants get different names.
                filePath = _defaultFolderPath + DateTime.Now.ToBinary().ToString();
                string t = System.IO.Path.GetFileName(picBox.ImageLocation);
                // Only the text from the last dot onward is kept: "a.b.png" adds ".png", and a
                // name with no dot gets no extension.
                if (t.LastIndexOf(".") >= 0)
                {
                    t = t.Substring(t.LastIndexOf("."));
                    filePath += t;
                }
                FileOperation.CopyFile(picBox.ImageLocation, filePath);
            }
            return filePath;
        }
        #endregion

        #region 显示信息
        /// <summary>
        /// 功能描述：显示信息
        /// </summary>
        protected override void ShowInfo()
        {
            // Checking this radio raises the size-mode handler and switches picBox to RealSize.
            // The stored mode applied below then replaces it.
            rabRealSize.Checked = true;
            V_PictureBLL bll = new V_PictureBLL();
            V_PictureModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                // A negative ID makes a later SubmitData insert a new row, and it makes DelData
                // return without deleting.
                _ID = -100;
                return;
            }

            //显示图片
            try
            {
                // The stored path is only a file name (see GetInputData), so it is joined to the
                // folder chosen from the constructor's group. _pictureGroup is overwritten from
                // the record only further down.
                picBox.ImageLocation = _defaultFolderPath + model.PicturePath;
                if (model.SizeMode == PictureSizeMode.Zoom.ToString())
                {
                    picBox.PictureSizeMode = PictureSizeMode.Zoom;
                    rabZoomSize.Checked = true;
                }
                else if (model.SizeMode == PictureSizeMode.RealSize.ToString())
                {
                    picBox.PictureSizeMode = PictureSizeMode.RealSize;
                    rabRealSize.Checked = true;
                }
                else
                {
                    picBox.PictureSizeMode = PictureSizeMode.DoubleSize;
                    radDoubleSize.Checked = true;
                }
            }
            catch
            {
            }
            labAddDate.Text = model.AddTime.ShortDate();
            labAddPsn.Text = model.AddUserName;

            // The stored group text is compared with the enum names. Any other text falls back to
            // 人员, and GetInputData writes this value back on save.
            if (model.PictureGroup == PictureGroups.物流.ToString())
            {
                _pictureGroup = PictureGroups.物流;
            }
            else if (model.PictureGroup == PictureGroups.卷烟.ToString())
            {
                _pictureGroup = PictureGroups.卷烟;
            }
            else
            {
                _pictureGroup = PictureGroups.人员;
            }
        }
        #endregion

        #region 检查输入的数据
        /// <summary>
        /// 功能说明：检查输入的数据
        /// </summary>
        /// <returns>为空表示检查通过</returns>
        protected override string CheckInputData()
        {
            return "";
        }
        #endregion

        #region 得到录入的值
        /// <summary>
        /// 取得录入的值
        /// </summary>
        private PictureModel GetInputData()
        {
            PictureModel model = new PictureModel();
            model.Remark = tRemark.Text;
            model.PictureGroup = _pictureGroup.ToString();
            if (rabZoomSize.Checked)
            {
                // SizeMode is stored as the enum name, which is the same text ShowInfo compares
                // against when it reads a record back.
                model.SizeMode = PictureSizeMode.Zoom.ToString();
            }
            else if (rabRealSize.Checked)
            {
                model.SizeMode = PictureSizeMode.RealSize.ToString();
            }
            else
            {
                model.SizeMode = PictureSizeMode.DoubleSize.ToString();
            }
            //上传图片到服务器上
            string filePath = UpLoadPicture();
            string fileName = filePath;
            // UpLoadPicture returns either a full path (after a copy) or a bare name. For example,
            // folder + "123.png" is stored as "123.png", and a bare name passes through unchanged.
            if (fileName.IndexOf("\\") >= 0)
            {
                fileName = System.IO.Path.GetFileName(fileName);
            }
            model.PicturePath = fileName;

            //新增信息
            if (_ID <= 0)
            {
                // The add fields are filled only for new records, while the update fields below
                // are refreshed on every save.
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }

            //更新信息
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            model.IsDel = 0;
            return model;
        }
        #endregion

        #region 确定
        /// <summary>
        /// 功能描述：确定
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            // CheckInputData as written here returns an empty string, which counts as passing, so
            // saving goes ahead.
            string error = CheckInputData();
            if (!String.IsNullOrEmpty(error))
            {
                ShowErrorMsg(error);
                return;
            }
            PictureModel model = GetInputData();
            PictureBLL bll = new PictureBLL();
            ExecuteInfo result = null;
            if (_ID <= 0)//添加
            {
                result = bll.Insert(model);
                // The new ID is read as the table's current maximum right after a successful
                // insert, so this call must stay after Insert.
                if (result.IsSuccessed)
                {
                    _ID = PublicMethods.GetMaxID(DBTables.Picture);
                    model.ID = _ID;
                }
            }
            else//修改
            {
                model.ID = _ID;
                result = bll.Update(model);
            }
            // On success the callback receives the model with ID already set, for both insert and
            // update.
            if (result.IsSuccessed)
            {
                if (GetPictureModel != null)
                {
                    GetPictureModel(model);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // _ID changes only on a successful insert, so a failed insert still reports 新增失败.
                ShowErrorMsg((_ID < 1 ? "新增失败！" : "修改失败！") + result.Message);
            }
        }
        #endregion

        #region 更新图片
        /// <summary>
        /// 更新图片
        /// </summary>
        private void butUpPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "";
            openFileDialog1.Filter = "All Picture (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            // Only a non-empty file name is accepted; cancelling leaves the current image and the
            // flag unchanged.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK && openFileDialog1.FileName.Length > 0)
            {
                try
                {
                    this.picBox.ImageLocation = openFileDialog1.FileName;
                }
                catch
                {
                }
                // The flag is set even when the assignment above threw, so a save will still try
                // to copy that file.
                this._isLoadNewPicture = true;
            }
            openFileDialog1.Dispose();
        }
        #endregion

        #region 选择显示方式
        /// <summary>
        /// Shared by all three radios. It reads which radio is checked rather than using sender, so
        /// every CheckedChanged event raised during one switch applies the same mode.
        /// </summary>
        private void rabSizeMode_CheckedChanged(object sender, EventArgs e)
        {
            if (rabRealSize.Checked)
            {
                rabZoomSize.Checked = false;
                radDoubleSize.Checked = false;
                SetPictureSizeMode(PictureSizeMode.RealSize);
            }
            else if (rabZoomSize.Checked)
            {
                rabRealSize.Checked = false;
                radDoubleSize.Checked = false;
                SetPictureSizeMode(PictureSizeMode.Zoom);
            }
            else
            {
                rabZoomSize.Checked = false;
                rabRealSize.Checked = false;
                SetPictureSizeMode(PictureSizeMode.DoubleSize);
            }
        }

        /// <summary>
        /// 设置图片显示方式
        /// </summary>
        /// <param name="pictureSizeMode">The picture size mode.</param>
        private void SetPictureSizeMode(PictureSizeMode pictureSizeMode)
        {
            this.picBox.PictureSizeMode = pictureSizeMode;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 功能描述：删除
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // Records that were never saved, or that were not found in ShowInfo (ID -100), have
            // nothing to delete.
            if (_ID < 1)
            {
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                PictureBLL bll = new PictureBLL();
                // The deleting user is passed as UserID plus PsnName. This differs from
                // GetInputData, which records UserName.
                ExecuteInfo result = bll.DeletePicture(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.PsnName);
                if (!result.IsSuccessed)
                {
                    ShowErrorMsg("删除失败！");
                    return;
                }
                if (GetPictureModel!=null)
                {
                    // The record is read again after the delete, so the callback gets whatever the
                    // data layer now returns for this ID.
                    PictureModel model = bll.GetModelByID(_ID);
                    GetPictureModel(model);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }
        #endregion
    }

    public
    partial class Modify
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows the chosen or stored picture; its PictureSizeMode is driven by the three radio
        /// buttons.
        /// </summary>
        private BossPictureBox picBox;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ExitToolStripButton butExit;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label25;
        private BossTextBox tRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button butUpPicture;
        private System.Windows.Forms.RadioButton rabRealSize;
        private System.Windows.Forms.RadioButton rabZoomSize;
        private System.Windows.Forms.RadioButton radDoubleSize;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the controls themselves are left to
            // the base Form disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rabZoomSize = new System.Windows.Forms.RadioButton();
            this.radDoubleSize = new System.Windows.Forms.RadioButton();
            this.rabRealSize = new System.Windows.Forms.RadioButton();
            this.butUpPicture = new System.Windows.Forms.Button();
            this.tRemark = new BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.picBox = new BossPictureBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 45);
            this.panel1.TabIndex = 1;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator1,
            this.butDel,
            this.toolStripSeparator2,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(839, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 42);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // butDel
            // 
            this.butDel.HotKey = System.Windows.Forms.Keys.F4;
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 42);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butDel.ToolTipText = "删除【F4】";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rabZoomSize);
            this.panel2.Controls.Add(this.radDoubleSize);
            this.panel2.Controls.Add(this.rabRealSize);
            this.panel2.Controls.Add(this.butUpPicture);
            this.panel2.Controls.Add(this.tRemark);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.labAddDate);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.labAddPsn);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(839, 607);
            this.panel2.TabIndex = 0;
            // 
            // rabZoomSize
            // 
            this.rabZoomSize.AutoSize = true;
            this.rabZoomSize.Location = new System.Drawing.Point(364, 479);
            this.rabZoomSize.Name = "rabZoomSize";
            this.rabZoomSize.Size = new System.Drawing.Size(95, 16);
            this.rabZoomSize.TabIndex = 55;
            this.rabZoomSize.TabStop = true;
            this.rabZoomSize.Text = "窗口大小显示";
            this.rabZoomSize.UseVisualStyleBackColor = true;
            this.rabZoomSize.CheckedChanged += new System.EventHandler(this.rabSizeMode_CheckedChanged);
            // 
            // radDoubleSize
            // 
            this.radDoubleSize.AutoSize = true;
            this.radDoubleSize.Location = new System.Drawing.Point(100, 479);
            this.radDoubleSize.Name = "radDoubleSize";
            this.radDoubleSize.Size = new System.Drawing.Size(95, 16);
            this.radDoubleSize.TabIndex = 55;
            this.radDoubleSize.TabStop = true;
            this.radDoubleSize.Text = "双倍大小显示";
            this.radDoubleSize.UseVisualStyleBackColor = true;
            this.radDoubleSize.CheckedChanged += new System.EventHandler(this.rabSizeMode_CheckedChanged);
            // 
            // rabRealSize
            // 
            this.rabRealSize.AutoSize = true;
            this.rabRealSize.Location = new System.Drawing.Point(232, 479);
            this.rabRealSize.Name = "rabRealSize";
            this.rabRealSize.Size = new System.Drawing.Size(95, 16);
            this.rabRealSize.TabIndex = 55;
            this.rabRealSize.TabStop = true;
            this.rabRealSize.Text = "原始大小显示";
            this.rabRealSize.UseVisualStyleBackColor = true;
            this.rabRealSize.CheckedChanged += new System.EventHandler(this.rabSizeMode_CheckedChanged);
            // 
            // butUpPicture
            // 
            this.butUpPicture.Location = new System.Drawing.Point(613, 475);
            this.butUpPicture.Name = "butUpPicture";
            this.butUpPicture.Size = new System.Drawing.Size(75, 23);
            this.butUpPicture.TabIndex = 54;
            this.butUpPicture.Text = "更换图片";
            this.butUpPicture.UseVisualStyleBackColor = true;
            this.butUpPicture.Click += new System.EventHandler(this.butUpPicture_Click);
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.NotLimitText;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(100, 507);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(683, 52);
            this.tRemark.TabIndex = 51;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(55, 508);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 52;
            this.label10.Text = "备注：";
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(590, 575);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 50;
            this.labAddDate.Text = "添加日期";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(519, 575);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 49;
            this.label24.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(274, 575);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 48;
            this.labAddPsn.Text = "添加人";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(214, 575);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 47;
            this.label25.Text = "添加人：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.picBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(815, 463);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片浏览【可用鼠标拖动图片】";
            // 
            // picBox
            // 
            this.picBox.BackColor = System.Drawing.Color.White;
            this.picBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.picBox.EnableDrag = false;
            this.picBox.ImageLocation = "";
            this.picBox.Location = new System.Drawing.Point(10, 16);
            this.picBox.Name = "picBox";
            this.picBox.PictureSizeMode = VELRODEX.Core.ControlLib.PictureBox.PictureSizeMode.Zoom;
            this.picBox.Size = new System.Drawing.Size(799, 441);
            this.picBox.TabIndex = 1;
            this.picBox.TabStop = false;
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 652);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Modify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图片浏览";
            this.Load += new System.EventHandler(this.Picture_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
