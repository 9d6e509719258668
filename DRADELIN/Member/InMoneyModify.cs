/*
 * Records a top-up to a member's account from a dialog form. The member comes from the
 * constructor's ID, which InitUI looks up through MembersBLL, or from the find dialog, which
 * passes the picked member back through the UpdateMemberInfo callback. tMemberNo.Value holds the
 * member ID, and the label Tags hold the member number and type ID for later use. SubmitData
 * validates with CheckInputData, builds the record with GetInputData and inserts it. If a positive
 * gift amount was entered, it inserts a second Give record that links back to the top-up, then
 * refreshes the member's deposit total, notifies the main form and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.FormEx;

using VELRODEX.Model;
using VELRODEX.BLL;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员帐户充值
    /// </summary>
    public class InMoneyModify : ModifyForm
    {
        /// <summary>
        /// Sets Value to 0, which is not above zero, so InitUI skips the lookup and the user must
        /// pick a member.
        /// </summary>
        public InMoneyModify()
        {
            InitializeComponent();

            this.tMemberNo.Value = 0;

            InitUI();
        }

        /// <summary>
        /// memberID has to be stored before InitUI, because InitUI loads a member only when Value
        /// is above zero.
        /// </summary>
        public InMoneyModify(int memberID)
        {
            InitializeComponent();

            this.tMemberNo.Value = memberID;

            InitUI();
        }

        /// <summary>
        /// For a positive ID, fills the number box and labels. labMemberName.Tag gets the member
        /// number and labMemberType.Tag gets the int type ID, and GetInputData reads both back. If
        /// no member is found, the labels keep their designer text.
        /// </summary>
        protected override void InitUI()
        {
            this.tMemberNo.HotKey = Keys.H | Keys.Control;
            this.tMemberNo.SetToolTip("定位到文本框快捷键【Ctrl+H】\r\n输入编号或名称后按回车搜索");

            if (tMemberNo.Value > 0)
            {
                MembersModel membersModel = new VELRODEX.BLL.MembersBLL().GetModelByID(tMemberNo.Value);
                if (membersModel != null)
                {
                    tMemberNo.Text = membersModel.FNo;
                    tMemberNo.Value = membersModel.ID;
                    this.labMemberName.Text = membersModel.FName;
                    this.labMemberName.Tag = membersModel.FNo;
                    this.labMemberType.Text = membersModel.MemberTypeName;
                    this.labMemberType.Tag = membersModel.MemberTypeID;
                }
            }
        }

        #region 初次加载窗体

        /// <summary>
        /// With a member already chosen, focus jumps straight to the amount box.
        /// </summary>
        private void InMoneyModify_Load(object sender, EventArgs e)
        {
            if (tMemberNo.Value > 0)
            {
                this.ActiveControl = tActMoney;
                tActMoney.Focus();
            }

            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        /// <summary>
        /// Left empty: this form only adds new records.
        /// </summary>
        protected override void ShowInfo()
        {
        }

        protected override void CanDel()
        {
        }

        #endregion

        #region 验证数据是否合法

        /// <summary>
        /// 检查界面数据是否合法
        /// </summary>
        protected override string CheckInputData()
        {
            // Checks run in order and stop at the first failure. The message goes back to
            // SubmitData, and an empty string means valid. Every check except the member check
            // also moves focus to the faulty field.
            if (!this.tMemberNo.ValueIsEffect())
            {
                return "请输入会员！";
            }

            if (!this.tActMoney.ValueIsEffect())
            {
                this.tActMoney.Focus();
                return "充值金额有误！";
            }

            if (!this.datActDate.ValueIsEffect())
            {
                this.datActDate.Focus();
                return "充值日期有误！";
            }

            if (!this.tGiveMoney.ValueIsEffect())
            {
                this.tGiveMoney.Focus();
                return "赠送金额有误！";
            }

            MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
            // Runs last, so it only sees a member and date that passed the earlier checks. Only
            // the date part of the picker value is compared with the account's initial date.
            if (memberAccountBLL.IsBeforeInitDate(tMemberNo.Value, new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.datActDate.Value.Date)))
            {
                return "充值日期早于帐户初始日期！";
            }

            return "";
        }

        /// <summary>
        /// 获取界面输入的数据
        /// </summary>
        private VELRODEX.Model.MemberAccountModel GetInputData()
        {
            // Builds a plain top-up: AddMoney and ActMoney both get the amount, MinusMoney is 0,
            // there is no source bill, and FNo is a fresh number from PublicMethods.GetNewNo.
            VELRODEX.Model.MemberAccountModel membersAccountModel = new VELRODEX.Model.MemberAccountModel();

            membersAccountModel.MemberID = tMemberNo.Value;
            // The cast needs Tag to hold the int type ID set by InitUI or UpdateMemberInfo.
            membersAccountModel.MemberTypeID = (int)this.labMemberType.Tag;
            membersAccountModel.MemberTypeName = this.labMemberType.Text;
            membersAccountModel.MemberNo = this.labMemberName.Tag.ToString();
            membersAccountModel.MemberName = this.labMemberName.Text;
            membersAccountModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.datActDate.Value.Date);
            membersAccountModel.AddMoney = Convert.ToDecimal(tActMoney.Text);
            membersAccountModel.ActMoney = membersAccountModel.AddMoney;
            membersAccountModel.MinusMoney = 0;
            membersAccountModel.AddUserID = GlobalData.LoginUser.UserID;
            membersAccountModel.AddUserName = GlobalData.LoginUser.UserName;
            membersAccountModel.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            membersAccountModel.SourceBillID = 0;
            membersAccountModel.SourceBillNo = "";
            membersAccountModel.UpdateUserID = GlobalData.LoginUser.UserID;
            membersAccountModel.UpdateUserName = GlobalData.LoginUser.UserName;
            membersAccountModel.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            membersAccountModel.IsDel = 0;
            membersAccountModel.BillType = MemberAccountBillTypes.In.ToString();
            membersAccountModel.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(membersAccountModel.BillType);
            membersAccountModel.FNo = PublicMethods.GetNewNo(VELRODEX.Core.DBTables.MemberAccount);
            membersAccountModel.Remark = tRemark.Text;

            return membersAccountModel;
        }

        /// <summary>
        /// 弹出获取会员对话框
        /// </summary>
        private void ShowGetMemberDialog()
        {
            // Lists only members with IsLock 0 and pre-fills the typed text as the member number.
            // The fields are updated by the UpdateMemberInfo callback, not by the dialog result.
            // OK only decides whether focus moves to the amount box.
            DRADELIN.QueryLib.Q_Member q_Member = new DRADELIN.QueryLib.Q_Member();
            q_Member.IsLock = 0;
            q_Member.MemberNo = tMemberNo.Text;
            List list = new List(q_Member);
            list.GetMembersModel = UpdateMemberInfo;

            if (GlobalData.MainForm.OpenDailog(list) != DialogResult.OK)
            {
                return;
            }
            tActMoney.Focus();
        }

        //显示会员信息
        private bool UpdateMemberInfo(V_MembersModel v_MembersModel)
        {
            // A null model or an ID of zero or less clears the selection. The method returns true
            // either way.
            if (v_MembersModel != null && v_MembersModel.ID > 0)
            {
                this.tMemberNo.Text = v_MembersModel.FNo;
                this.tMemberNo.Value = v_MembersModel.ID;
                this.labMemberName.Text = v_MembersModel.FName;
                this.labMemberName.Tag = v_MembersModel.FNo;
                this.labMemberType.Text = v_MembersModel.MemberTypeName;
                this.labMemberType.Tag = v_MembersModel.MemberTypeID;
            }
            else
            {
                ClearMemberValue();
            }

            return true;
        }

        private void ClearMemberValue()
        {
            this.tMemberNo.Text = "";
            this.labMemberName.Text = "";
            this.labMemberName.Tag = "";
            this.labMemberType.Text = "";
            this.labMemberType.Tag = "";
            // -100 is the same "no member" value the designer assigns to tMemberNo.
            tMemberNo.Value = -100;
        }

        private void tMemberNo_OpenFind(object sender, EventArgs e)
        {
            ShowGetMemberDialog();
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            // The splash screen must be ended on every path. The validation branch ends it before
            // showing its message, and the insert paths end it at the bottom.
            SplashScreen.BeginDisplay(WaitTypes.Submit);

            this.tRemark.Focus();

            //验证数据是否合法
            string strErrorMsg = CheckInputData();
            if (!string.IsNullOrEmpty(strErrorMsg))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(strErrorMsg);
                return;
            }

            //获取页面输入的数据
            MemberAccountModel membersAccountModel = GetInputData();

            //保存
            MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
            ExecuteInfo executeInfo = null;
            executeInfo = memberAccountBLL.Insert(membersAccountModel);

            if (executeInfo.IsSuccessed)
            {
                // An empty or non-positive gift amount skips this block. Example: top-up 100 with
                // gift 20 first inserts an In record of 100. The same model is then reused: it
                // points SourceBillID and SourceBillNo at that record, takes a new FNo, switches
                // to type Give and sets AddMoney and ActMoney to 20.
                if (!string.IsNullOrEmpty(tGiveMoney.Text) && Convert.ToDouble(tGiveMoney.Text) > 0)
                {
                    // Takes the largest ID in the table as the ID of the top-up row just inserted.
                    _ID = PublicMethods.GetMaxID(VELRODEX.Core.DBTables.T_MemberAccount);

                    membersAccountModel.SourceBillID = _ID;
                    membersAccountModel.SourceBillNo = membersAccountModel.FNo;
                    
                    membersAccountModel.FNo = PublicMethods.GetNewNo(VELRODEX.Core.DBTables.MemberAccount);
                    membersAccountModel.BillType = MemberAccountBillTypes.Give.ToString();
                    membersAccountModel.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(membersAccountModel.BillType);

                    membersAccountModel.AddMoney = Convert.ToDecimal(tGiveMoney.Text);
                    membersAccountModel.ActMoney = membersAccountModel.AddMoney;

                    memberAccountBLL.Insert(membersAccountModel);
                }

                //更新会员存款总额
                MembersBLL membersBLL = new MembersBLL();
                // Runs after both inserts, so the recalculated total includes any gift. MemberID
                // is not changed by the gift step.
                membersBLL.UpdateInAcountMoneyAmount(membersAccountModel.MemberID);

                // Other open forms hear about the deposit through the main form before this dialog
                // closes.
                GlobalData.MainForm.SendMsg(EventMsgs.AddMemberMoney);

                this.Close();
            }
            else
            {
                // On a failed insert the form stays open with its input kept, and no gift record
                // is written.
                ShowErrorMsg("新增失败！" + executeInfo.Message);
            }

            SplashScreen.EndDisplay();
        }

        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面代码

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tActMoney;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tGiveMoney;
        private System.Windows.Forms.Label label3;
        private VELRODEX.Core.ControlLib.TextBoxEx.FindControl tMemberNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labMemberType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labMemberName;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Lays out the form. tMemberNo starts at -100 and raises OpenFind to open the member
        /// search. tActMoney is a required money field, while tGiveMoney accepts an empty value.
        /// Load is wired to InMoneyModify_Load, and the constructors overwrite the initial -100
        /// after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tActMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tMemberNo = new VELRODEX.Core.ControlLib.TextBoxEx.FindControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labMemberType = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labMemberName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tGiveMoney = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 48);
            this.panel1.TabIndex = 3;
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(531, 48);
            this.toptoolStrip.TabIndex = 0;
            this.toptoolStrip.Text = "toolScriptOperation1";
            // 
            // butOk
            // 
            this.butOk.AutoSize = false;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 47);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(108, 10);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(120, 21);
            this.datActDate.TabIndex = 15;
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.OtherTextNull;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(110, 95);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(351, 95);
            this.tRemark.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(62, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "备注：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "充值日期：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(269, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "赠送金额：";
            // 
            // tActMoney
            // 
            this.tActMoney.AllowNull = false;
            this.tActMoney.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(230)), ((byte)(230)));
            this.tActMoney.ChageEnterToTab = true;
            this.tActMoney.DataType = VELRODEX.Core.TextType.SingleMoney;
            this.tActMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tActMoney.ForeColor = System.Drawing.Color.Blue;
            this.tActMoney.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.tActMoney.Location = new System.Drawing.Point(108, 66);
            this.tActMoney.MaxLength = 20;
            this.tActMoney.Name = "tActMoney";
            this.tActMoney.Size = new System.Drawing.Size(78, 21);
            this.tActMoney.TabIndex = 8;
            this.tActMoney.Text = "0";
            this.tActMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tMemberNo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.labMemberType);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.labMemberName);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tGiveMoney);
            this.panel3.Controls.Add(this.tActMoney);
            this.panel3.Controls.Add(this.datActDate);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.tRemark);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(531, 220);
            this.panel3.TabIndex = 0;
            // 
            // tMemberNo
            // 
            this.tMemberNo.AllowNull = false;
            this.tMemberNo.HotKey = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control;
            this.tMemberNo.Location = new System.Drawing.Point(338, 10);
            this.tMemberNo.Name = "tMemberNo";
            this.tMemberNo.ReadOnly = false;
            this.tMemberNo.Size = new System.Drawing.Size(146, 20);
            this.tMemberNo.TabIndex = 2;
            this.tMemberNo.Value = -100;
            this.tMemberNo.OpenFind += new System.EventHandler(this.tMemberNo_OpenFind);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "会员编号：";
            // 
            // labMemberType
            // 
            this.labMemberType.AutoSize = true;
            this.labMemberType.Location = new System.Drawing.Point(338, 43);
            this.labMemberType.Name = "labMemberType";
            this.labMemberType.Size = new System.Drawing.Size(53, 12);
            this.labMemberType.TabIndex = 6;
            this.labMemberType.Text = "会员等级";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(269, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "会员等级：";
            // 
            // labMemberName
            // 
            this.labMemberName.AutoSize = true;
            this.labMemberName.Location = new System.Drawing.Point(108, 43);
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Size = new System.Drawing.Size(53, 12);
            this.labMemberName.TabIndex = 4;
            this.labMemberName.Text = "会员名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "会员名称：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(425, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "元";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(191, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "元";
            // 
            // tGiveMoney
            // 
            this.tGiveMoney.AllowNull = true;
            this.tGiveMoney.BackColor = System.Drawing.Color.White;
            this.tGiveMoney.ChageEnterToTab = true;
            this.tGiveMoney.DataType = VELRODEX.Core.TextType.SingleMoneyNull;
            this.tGiveMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tGiveMoney.ForeColor = System.Drawing.Color.Blue;
            this.tGiveMoney.HotKey = System.Windows.Forms.Keys.None;
            this.tGiveMoney.Location = new System.Drawing.Point(338, 66);
            this.tGiveMoney.MaxLength = 20;
            this.tGiveMoney.Name = "tGiveMoney";
            this.tGiveMoney.Size = new System.Drawing.Size(78, 21);
            this.tGiveMoney.TabIndex = 11;
            this.tGiveMoney.Text = "0";
            this.tGiveMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "充值金额：";
            // 
            // InMoneyModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 268);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InMoneyModify";
            this.Text = "会员帐户充值";
            this.Load += new System.EventHandler(this.InMoneyModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion 界面代码
    }
}
