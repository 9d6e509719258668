/*
 * A fixed-size dialog that asks for the database password. It closes with DialogResult.OK only
 * when the typed entry, passed through PwdManager.Encode, equals the encoded value handed to the
 * constructor. The caller supplies that stored value and checks the dialog result. On a mismatch
 * the dialog shows an error and stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using DRADELIN.ClassLib;

namespace DRADELIN.SystemSet
{
    public class DBPwdInput : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tDBPwd;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        /// <summary>
        /// Holds the already-encoded password that the entry is compared against; the constructor
        /// sets it after InitUI runs.
        /// </summary>
        string _dbPwd = "";

        /// <summary>
        /// 数据库密码验证
        /// </summary>
        public DBPwdInput(string dbPwd)
        {
            InitializeComponent();

            this.InitUI();
            this._dbPwd = dbPwd;
        }

        private void PwdModify_Load(object sender, EventArgs e)
        {
            // Styling is applied in the Load handler, which the designer wires up at the end of
            // InitializeComponent.
            ControlStyle a_ControlStyle = new ControlStyle(this);
            a_ControlStyle.SetStyle();
        }

        protected override void InitUI()
        {

        }

        protected override void ShowInfo()
        {

        }

        protected override void CanDel()
        {

        }

        protected override string CheckInputData()
        {
            string strErrorInfo = "";
            return strErrorInfo;
        }

        /// <summary>
        /// 验证密码
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            PwdManager pwdManager = new PwdManager();
            // The typed text is encoded first and then compared with _dbPwd by ordinal string
            // equality, so the plain password is never compared directly and every character,
            // including case, must match.
            if (this._dbPwd != pwdManager.Encode(this.tDBPwd.Text))
            {
                this.ShowErrorMsg("数据库密码不正确！");
                return;
            }


            // Setting DialogResult to OK before Close lets a caller of ShowDialog tell success
            // apart from leaving through the exit button or the window frame.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tool strip, before the base form
            // disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tDBPwd = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 48);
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
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(356, 48);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tDBPwd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(356, 69);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "数据库密码：";
            // 
            // tDBPwd
            // 
            this.tDBPwd.AllowNull = true;
            this.tDBPwd.BackColor = System.Drawing.Color.White;
            this.tDBPwd.ChageEnterToTab = true;
            this.tDBPwd.DataType = VELRODEX.Core.TextType.SingleNoSpace;
            this.tDBPwd.Location = new System.Drawing.Point(118, 19);
            this.tDBPwd.MaxLength = 50;
            this.tDBPwd.Name = "tDBPwd";
            this.tDBPwd.PasswordChar = '*';
            this.tDBPwd.Size = new System.Drawing.Size(185, 21);
            this.tDBPwd.TabIndex = 1;
            // 
            // DBPwdInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 117);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DBPwdInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请输入数据库密码";
            this.Load += new System.EventHandler(this.PwdModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
