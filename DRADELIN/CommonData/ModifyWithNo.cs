/*
 * Edits one record of a common-data list whose kind is chosen by a CommonDataTypes value, with a
 * name, a code prefix, a remark and a lock flag. The constructor picks new or edit mode, and in
 * edit mode InitUI loads the stored record through ShowInfo. SubmitData validates with
 * CheckInputData, builds a CommonDataModel in GetInputData, and inserts or updates through
 * CommonDataBLL. DelData marks the row as deleted. After a successful save or delete, the main
 * form is sent a CommonDataChange message carrying the data type, and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.Global;

namespace DRADELIN.CommonData
{
    public class ModifyWithNo : ModifyForm
    {
        /// <summary>
        /// Set per instance, this value titles the window, scopes the name check, keys the control
        /// styling and selects the CommonDataBLL for every read and write.
        /// </summary>
        private CommonDataTypes _commonDataType;
        /// <summary>
        /// New-record mode does not assign _ID here, so when InitUI tests _ID the delete button
        /// stays disabled.
        /// </summary>
        public ModifyWithNo(CommonDataTypes commonDataType)
        {
            _commonDataType = commonDataType;
            this.InitializeComponent();
            this.SetWindowTitle("新增" + GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark());
            this.InitUI();
        }

        /// <summary>
        /// InitializeComponent must run before InitUI because InitUI writes to the controls. _ID
        /// and the type must also be set first, since InitUI loads the record only when _ID is
        /// above zero and ShowInfo reads the type.
        /// </summary>
        public ModifyWithNo(CommonDataTypes commonDataType, int id)
        {
            this.InitializeComponent();
            this._ID = id;
            _commonDataType = commonDataType;
            this.SetWindowTitle(GetCommonDataTypeBLL.GetBLLByName(_commonDataType).GetRemark() + "信息");
            this.InitUI();
        }

        /// <summary>
        /// Fills the footer labels with today's date and the logged-in person's name. In edit mode
        /// ShowInfo then overwrites them with the record's last update time and user.
        /// </summary>
        protected override void InitUI()
        {
            this.labAddDate.Text = BossDateTime.Today;
            this.labAddPsn.Text = GlobalData.LoginUser.PsnName;
            this.butDel.Enabled = false;
            this.labIsSystem.Visible = false;
            if (this._ID > 0)
            { this.ShowInfo(); }
        }

        private void ModifyWithNo_Load(object sender, EventArgs e)
        {
            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            // The data type's name is the key passed to the style helper.
            cs.SetStyle(_commonDataType.ToString());
        }

        /// <summary>
        /// Returns an empty string when the input passes, otherwise the message to show; SubmitData
        /// treats any non-empty result as failure. The duplicate-name lookup passes the current _ID
        /// and a DataType filter, so only rows of this data type are checked.
        /// </summary>
        protected override string CheckInputData()
        {
            if (!this.tName.ValueIsEffect()) return "名称有误！";
            ///检查，是否已经存在此名称
            if (ExistCheck.IsExistTheName(DBTables.CommonData, this.tName.Text, this._ID, "DataType='" + _commonDataType.ToString() + "'"))
            {
                return "存在相同名称!";
            }

            return "";
        }

        /// <summary>
        /// Fields shared by insert and update are always filled. FValue, DataType, RIndex, the
        /// default, deleted and system flags, and the adding user and time are set only for a new
        /// record (_ID at or below zero), with FValue and RIndex taken from the BLL for this type.
        /// </summary>
        private CommonDataModel GetInputData()
        {
            CommonDataModel m = new CommonDataModel();
            m.FNo = this.tNo.Text;
            m.FName = this.tName.Text;
            Hanzi2Pinyin h = new Hanzi2Pinyin();
            // The pinyin of the name is stored alongside it.
            m.NamePinYin = h.GetPinYin(m.FName);
            // The lock checkbox maps to 1 or 0, with a matching yes or no text.
            m.IsLock = this.chkLock.Checked ? 1 : 0;
            m.IsLockText = this.chkLock.Checked ? "是" : "否";
            m.Remark = this.tRemark.Text;
            if (this._ID <= 0)
            {
                CommonDataBLL bll = new CommonDataBLL(_commonDataType);

                m.FValue = bll.GetNewValue();
                m.DataType = _commonDataType.ToString();
                m.RIndex = bll.GetNewIndex();

                m.IsDef = 0;
                m.IsDel = 0;
                m.IsSystem = 0;
                m.AddUserID = GlobalData.LoginUser.UserID;
                m.AddUserName = GlobalData.LoginUser.UserName;
                m.AddTime = BossDateTime.Now;
            }

            m.UpdateUserID = GlobalData.LoginUser.UserID;
            m.UpdateUserName = GlobalData.LoginUser.UserName;
            m.UpdateTime = BossDateTime.Now;
            return m;
        }

        /// <summary>
        /// Loads the first row returned for _ID. For system data (IsSystem 1), delete stays
        /// disabled, the system label is shown and the usage check is skipped. Otherwise delete is
        /// enabled only when IsBeUsed reports the record's FValue as unused.
        /// </summary>
        protected override void ShowInfo()
        {
            V_CommonDataBLL bll = new V_CommonDataBLL();
            V_CommonDataModel m = bll.GetModel(bll.GetDataByID(this._ID))[0];

            this.tNo.Text = m.FNo;
            this.tName.Text = m.FName;
            this.tRemark.Text = m.Remark;
            if (m.IsLock == 1) { this.chkLock.Checked = true; }
            else { this.chkLock.Checked = false; }

            labAddDate.Text = m.UpdateTime.ShortDate();
            labAddPsn.Text = m.UpdateUserName;

            if (m.IsSystem == 1)
            {
                butDel.Enabled = false;
                labIsSystem.Visible = true;
                return;
            }

            CommonDataBLL bll2 = new CommonDataBLL(_commonDataType);
            if (bll2.IsBeUsed(m.FValue))
            {
                butDel.Enabled = false;
            }
            else
            {
                butDel.Enabled = true;
            }

        }

        protected override void CanDel()
        {
        }

        /// <summary>
        /// Shows a wait screen and stops at the first validation message. It then updates when _ID
        /// is above zero, copying _ID onto the model, or inserts otherwise. On success the main
        /// form is notified and the dialog closes; on failure the BLL message is appended to the
        /// error text.
        /// </summary>
        public override void SubmitData(System.Object sender, System.EventArgs e)
        {
            SplashScreen.BeginDisplay(WaitTypes.ProgressWaitWithNoCancel);
            string re = CheckInputData();
            if (!String.IsNullOrEmpty(re)) { SplashScreen.EndDisplay(); this.ShowErrorMsg(re); return; }

            CommonDataBLL bll = new CommonDataBLL(_commonDataType);
            ExecuteInfo exe = new ExecuteInfo();

            CommonDataModel m = GetInputData();

            if (_ID > 0)
            {
                m.ID = _ID;

                exe = bll.Update(m);
                if (exe.IsSuccessed)
                {
                    DRADELIN.Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.CommonDataChange, _commonDataType);
                    this.Close();
                }
                else
                {
                    this.ShowErrorMsg("修改失败！" + exe.Message);
                }
            }
            else
            {
                exe = bll.Insert(m);
                if (exe.IsSuccessed)
                {
                    DRADELIN.Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.CommonDataChange, _commonDataType);
                    this.Close();
                }
                else
                {
                    this.ShowErrorMsg("新增失败！" + exe.Message);
                }
            }
            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// Does nothing for an unsaved record (_ID below 1) or when the user declines the question.
        /// The row is marked deleted via SetDataIsDel with the current user, not removed. A failure
        /// ends the wait screen and keeps the dialog open.
        /// </summary>
        public override void DelData(System.Object sender, System.EventArgs e)
        {
            if (_ID < 1) return;

            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.ProgressWaitWithNoCancel);
                if (!PublicMethods.SetDataIsDel(DBTables.CommonData, _ID, GlobalData.LoginUser.UserID,
                    GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    this.ShowErrorMsg("删除失败！");
                    return;
                }

                DRADELIN.Global.GlobalData.MainForm.SendMsg(VELRODEX.Core.EventMsgs.CommonDataChange, _commonDataType);
                SplashScreen.EndDisplay();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tName is the only input with AllowNull false and is capped at 50 characters. tNo allows
        /// 6 characters, and tRemark allows 250 across multiple lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labAddDate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labAddPsn = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkLock = new System.Windows.Forms.CheckBox();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDel = new VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labIsSystem = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labAddDate
            // 
            this.labAddDate.AutoSize = true;
            this.labAddDate.Location = new System.Drawing.Point(318, 178);
            this.labAddDate.Name = "labAddDate";
            this.labAddDate.Size = new System.Drawing.Size(53, 12);
            this.labAddDate.TabIndex = 10;
            this.labAddDate.Text = "添加日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(247, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "添加日期：";
            // 
            // labAddPsn
            // 
            this.labAddPsn.AutoSize = true;
            this.labAddPsn.Location = new System.Drawing.Point(123, 178);
            this.labAddPsn.Name = "labAddPsn";
            this.labAddPsn.Size = new System.Drawing.Size(41, 12);
            this.labAddPsn.TabIndex = 8;
            this.labAddPsn.Text = "添加人";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "添加人：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.Normal;
            this.tRemark.Location = new System.Drawing.Point(93, 76);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(267, 83);
            this.tRemark.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(46, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "备注：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "编号前缀：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "类别名称：";
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new System.Drawing.Point(312, 47);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(48, 16);
            this.chkLock.TabIndex = 5;
            this.chkLock.Text = "停用";
            this.chkLock.UseVisualStyleBackColor = true;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.Normal;
            this.tNo.Location = new System.Drawing.Point(93, 45);
            this.tNo.MaxLength = 6;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(80, 21);
            this.tNo.TabIndex = 1;
            // 
            // tName
            // 
            this.tName.AllowNull = false;
            this.tName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.Normal;
            this.tName.Location = new System.Drawing.Point(93, 13);
            this.tName.MaxLength = 50;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(267, 21);
            this.tName.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(415, 48);
            this.panel3.TabIndex = 3;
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
            this.toptoolStrip.Size = new System.Drawing.Size(415, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butDel
            // 
            this.butDel.Image = global::DRADELIN.Properties.Resources.cross_48;
            this.butDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDel.Name = "butDel";
            this.butDel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butDel.Size = new System.Drawing.Size(45, 45);
            this.butDel.Text = "删  除";
            this.butDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labAddDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tName);
            this.panel1.Controls.Add(this.labIsSystem);
            this.panel1.Controls.Add(this.labAddPsn);
            this.panel1.Controls.Add(this.tNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.chkLock);
            this.panel1.Controls.Add(this.tRemark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(415, 206);
            this.panel1.TabIndex = 4;
            // 
            // labIsSystem
            // 
            this.labIsSystem.AutoSize = true;
            this.labIsSystem.Location = new System.Drawing.Point(207, 50);
            this.labIsSystem.Name = "labIsSystem";
            this.labIsSystem.Size = new System.Drawing.Size(53, 12);
            this.labIsSystem.TabIndex = 8;
            this.labIsSystem.Text = "系统数据";
            // 
            // ModifyWithNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 254);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ModifyWithNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增信息";
            this.Load += new System.EventHandler(this.ModifyWithNo_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkLock;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labAddDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labAddPsn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.DelToolStripButton butDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private Label labIsSystem;
    }
}
