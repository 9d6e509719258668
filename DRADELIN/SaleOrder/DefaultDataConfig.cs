/*
 * A settings dialog that loads and saves six new-sale-order defaults, all under the
 * "AddSaleOrderDefaultData" group of Sys_SettingBLL. On Load, ShowInfo reads each stored string
 * into the member picker, the discount box and four check boxes. On submit, SubmitData first
 * validates with CheckInputData, then writes the six values one at a time and stops at the first
 * write that fails. Check boxes are stored as "1" or "0", and only a stored 1 checks a box on
 * load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 新增销售单默认设置界面
    /// </summary>
    public class DefaultDataConfig : ModifyForm
    {
        private System.ComponentModel.IContainer components;
        /* 顶部面板 */
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;    //确定按扭
        private System.Windows.Forms.Panel panel1;
        private ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkAutoUpdateAccountMinus;
        private System.Windows.Forms.CheckBox chkQuantityAdd;
        private DRADELIN.ControlLib.FindMember tMemberNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDiscount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkVoiceChangeMoney;
        private System.Windows.Forms.CheckBox chkVoicePayMoney;

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public DefaultDataConfig()
        {
            // InitializeComponent has to run first so that the controls exist before InitUI, which
            // is empty here.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 初始化窗体中的控件值等
        /// </summary>
        protected override void InitUI()
        {
        }

        /// <summary>
        /// 加载窗口
        /// </summary>
        private void DefaultDataConfig_Load(object sender, EventArgs e)
        {
            //显示信息
            ShowInfo();

            //根据系统所使用版本为窗口设定指定的样式
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            // The style is applied after ShowInfo, so it acts on controls that already hold their
            // loaded values.
            controlStyle.SetStyle();
        }

        /// <summary>
        /// 删除当前对象（注：属于按扭：删除执行的动作）
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检查各项输入是否合法
        /// </summary>
        /// <returns>提示信息，如果为空，则表示通过</returns>
        protected override string CheckInputData()
        {
            // The text is converted to a number only after ValueIsEffect accepts it.
            if (!tDiscount.ValueIsEffect())
            {
                return "默认折扣设置有误！";
            }
            double dcount = Convert.ToDouble(tDiscount.Text);
            // Both bounds are inclusive, so 0 and 100 pass while -1 or 100.5 fail.
            if (dcount > 100
                || dcount < 0)
            {
                return "比例值应该在0-100之间！";
            }
            
            // An empty string means the input passed, and SubmitData checks for it with
            // IsNullOrEmpty.
            return "";
        }

        /// <summary>
        /// 显示指定对象（注：属于按扭：浏览执行的动作）
        /// </summary>
        protected override void ShowInfo()
        {
            Sys_SettingBLL bll = new Sys_SettingBLL();
            // When a setting is empty, its control keeps its designer default: the picker keeps
            // its preset Value and the discount box keeps "0".
            string str = bll.GetValue("AddSaleOrderDefaultData", "MemberID");
            if (str.Length > 0)
            {
                tMemberNo.SetMemberInfo(Convert.ToInt32(str));
            }
            str = bll.GetValue("AddSaleOrderDefaultData", "DiscountRate");
            if (str.Length > 0)
            {
                // The stored rate goes through DataManager.GetRound before it is shown, while
                // SubmitData saves the text exactly as typed.
                tDiscount.Text = DataManager.GetRound(str).ToString();
            }

            // Each box is cleared before its setting is read, so a stored "0" or an empty value
            // leaves it unchecked. Text that is not numeric makes Convert.ToInt32 throw.
            chkQuantityAdd.Checked = false;
            str = bll.GetValue("AddSaleOrderDefaultData", "QuantityAdd1WhenGoodsInList");
            if (str.Length > 0 && Convert.ToInt32(str) == 1)
            {
                chkQuantityAdd.Checked = true;
            }

            chkAutoUpdateAccountMinus.Checked = false;
            str = bll.GetValue("AddSaleOrderDefaultData", "AutoUpdateAccountMinus");
            if (str.Length > 0 && Convert.ToInt32(str) == 1)
            {
                chkAutoUpdateAccountMinus.Checked = true;
            }

            // This box is hidden in the designer, yet its setting is still loaded here and written
            // back on submit, so the stored value carries through unchanged.
            chkVoicePayMoney.Checked = false;
            str = bll.GetValue("AddSaleOrderDefaultData", "VoicePayMoney");
            if (str.Length > 0 && Convert.ToInt32(str) == 1)
            {
                chkVoicePayMoney.Checked = true;
            }
            chkVoiceChangeMoney.Checked = false;
            str = bll.GetValue("AddSaleOrderDefaultData", "VoiceChangeMoney");
            if (str.Length > 0 && Convert.ToInt32(str) == 1)
            {
                chkVoiceChangeMoney.Checked = true;
            }
        }

        /// <summary>
        /// 提交界面数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            string str = CheckInputData();
            if (!String.IsNullOrEmpty(str))
            {
                base.ShowErrorMsg(str);
                return;
            }

            Sys_SettingBLL bll = new Sys_SettingBLL();
            // The writes happen in a fixed order, and none is undone when a later one fails. For
            // example, if the DiscountRate write fails, the new MemberID has already been saved.
            ExecuteInfo er = bll.UpdateValue("AddSaleOrderDefaultData", "MemberID", tMemberNo.Value.ToString());
            
            if (!er.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + er.Message);
                return;
            }
            er = bll.UpdateValue("AddSaleOrderDefaultData", "DiscountRate", tDiscount.Text);
            
            if (!er.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + er.Message);
                return;
            }

            // This "1"/"0" encoding matches the `== 1` test that ShowInfo applies when reading the
            // value back.
            string value = "0";
            if (chkQuantityAdd.Checked)
            {
                value = "1";
            }
            er = bll.UpdateValue("AddSaleOrderDefaultData", "QuantityAdd1WhenGoodsInList", value);

            if (!er.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + er.Message);
                return;
            }

            value = "0";
            if (chkAutoUpdateAccountMinus.Checked)
            {
                value = "1";
            }
            er = bll.UpdateValue("AddSaleOrderDefaultData", "AutoUpdateAccountMinus", value);

            if (!er.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + er.Message);
                return;
            }

            value = "0";
            if (chkVoicePayMoney.Checked)
            {
                value = "1";
            }
            er = bll.UpdateValue("AddSaleOrderDefaultData", "VoicePayMoney", value);

            if (!er.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + er.Message);
                return;
            }
            value = "0";
            if (chkVoiceChangeMoney.Checked)
            {
                value = "1";
            }
            er = bll.UpdateValue("AddSaleOrderDefaultData", "VoiceChangeMoney", value);

            if (!er.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + er.Message);
                return;
            }
            
            // The form closes only after all six writes report success; any failure returns
            // earlier and leaves the dialog open.
            base.ShowSuccessMsg("设置成功！下次新增销售单时生效。");
            this.Close();
        }

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds toptoolStrip, which was constructed with it, so
            // disposing the container releases that strip as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Layout is generated by the designer. Key settings are tDiscount with AllowNull false and
        /// a default of "0", tMemberNo with AllowNull true, and the F10 and Esc hotkeys on the OK
        /// and Exit buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkVoiceChangeMoney = new System.Windows.Forms.CheckBox();
            this.chkVoicePayMoney = new System.Windows.Forms.CheckBox();
            this.chkAutoUpdateAccountMinus = new System.Windows.Forms.CheckBox();
            this.chkQuantityAdd = new System.Windows.Forms.CheckBox();
            this.tMemberNo = new DRADELIN.ControlLib.FindMember();
            this.tDiscount = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(394, 48);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(394, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.chkVoiceChangeMoney);
            this.panel1.Controls.Add(this.chkVoicePayMoney);
            this.panel1.Controls.Add(this.chkAutoUpdateAccountMinus);
            this.panel1.Controls.Add(this.chkQuantityAdd);
            this.panel1.Controls.Add(this.tMemberNo);
            this.panel1.Controls.Add(this.tDiscount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 187);
            this.panel1.TabIndex = 0;
            // 
            // chkVoiceChangeMoney
            // 
            this.chkVoiceChangeMoney.AutoSize = true;
            this.chkVoiceChangeMoney.Location = new System.Drawing.Point(48, 157);
            this.chkVoiceChangeMoney.Name = "chkVoiceChangeMoney";
            this.chkVoiceChangeMoney.Size = new System.Drawing.Size(120, 16);
            this.chkVoiceChangeMoney.TabIndex = 7;
            this.chkVoiceChangeMoney.Text = "语音提示找零金额";
            this.chkVoiceChangeMoney.UseVisualStyleBackColor = true;
            // 
            // chkVoicePayMoney
            // 
            this.chkVoicePayMoney.AutoSize = true;
            this.chkVoicePayMoney.Location = new System.Drawing.Point(48, 185);
            this.chkVoicePayMoney.Name = "chkVoicePayMoney";
            this.chkVoicePayMoney.Size = new System.Drawing.Size(120, 16);
            this.chkVoicePayMoney.TabIndex = 8;
            this.chkVoicePayMoney.Text = "语音提示付款金额";
            this.chkVoicePayMoney.UseVisualStyleBackColor = true;
            this.chkVoicePayMoney.Visible = false;
            // 
            // chkAutoUpdateAccountMinus
            // 
            this.chkAutoUpdateAccountMinus.AutoSize = true;
            this.chkAutoUpdateAccountMinus.Location = new System.Drawing.Point(48, 130);
            this.chkAutoUpdateAccountMinus.Name = "chkAutoUpdateAccountMinus";
            this.chkAutoUpdateAccountMinus.Size = new System.Drawing.Size(144, 16);
            this.chkAutoUpdateAccountMinus.TabIndex = 6;
            this.chkAutoUpdateAccountMinus.Text = "自动填充消费付款金额";
            this.chkAutoUpdateAccountMinus.UseVisualStyleBackColor = true;
            // 
            // chkQuantityAdd
            // 
            this.chkQuantityAdd.AutoSize = true;
            this.chkQuantityAdd.Location = new System.Drawing.Point(48, 99);
            this.chkQuantityAdd.Name = "chkQuantityAdd";
            this.chkQuantityAdd.Size = new System.Drawing.Size(234, 16);
            this.chkQuantityAdd.TabIndex = 5;
            this.chkQuantityAdd.Text = "添加物品如果已在销售列表中则数量加1";
            this.chkQuantityAdd.UseVisualStyleBackColor = true;
            // 
            // tMemberNo
            // 
            this.tMemberNo.AllowNull = true;
            this.tMemberNo.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.tMemberNo.Location = new System.Drawing.Point(117, 21);
            this.tMemberNo.Name = "tMemberNo";
            this.tMemberNo.ReadOnly = false;
            this.tMemberNo.Size = new System.Drawing.Size(206, 20);
            this.tMemberNo.TabIndex = 1;
            this.tMemberNo.Value = -100;
            // 
            // tDiscount
            // 
            this.tDiscount.AllowNull = false;
            this.tDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tDiscount.ChageEnterToTab = true;
            this.tDiscount.DataType = VELRODEX.Core.TextType.QuantityType;
            this.tDiscount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tDiscount.ForeColor = System.Drawing.Color.Blue;
            this.tDiscount.HotKey = System.Windows.Forms.Keys.None;
            this.tDiscount.Location = new System.Drawing.Point(117, 58);
            this.tDiscount.MaxLength = 50;
            this.tDiscount.Name = "tDiscount";
            this.tDiscount.Size = new System.Drawing.Size(73, 21);
            this.tDiscount.TabIndex = 3;
            this.tDiscount.Text = "0";
            this.tDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(196, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "默认折扣：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "默认会员：";
            // 
            // DefaultDataConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DefaultDataConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "默认设置";
            this.Load += new System.EventHandler(this.DefaultDataConfig_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
