/*
 * Provides the advanced search panel for sales orders. DataBind resets the member finder and fills
 * the salesperson and added-by combos from one person list. SetQuery pre-fills the member and the
 * order number, and GetWhere turns the filled controls into SQL conditions. Because DataBind
 * clears the member, it has to run before SetQuery or the pre-filled member is lost.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib;
using VELRODEX.BLL;
using DRADELIN.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 高级查询，销售单主表
    /// </summary>
    public class QSaleOrder : BaseUI
    {
        #region private member
        private IContainer components;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateAddDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.DateTimeEx.DateRegion dateActDate;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labActDate;
        private FindMember tMember;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbAddUser;
        private System.Windows.Forms.Label label15;
        #endregion

        public QSaleOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 给控件赋值
        /// </summary>
        /// <param name="q_SaleOrder"></param>
        public void SetQuery(Q_SaleOrder q_SaleOrder)
        {
            // A null query leaves every control as it is.
            if (q_SaleOrder == null)
            {
                return;
            }
            if (q_SaleOrder.MemberIDIsEffect())
            {
                tMember.SetMemberInfo(q_SaleOrder.MemberID);
            }
            if (q_SaleOrder.SaleOrderNoIsEffect())
            {
                tNo.Text = q_SaleOrder.SaleOrderNo;
            }
        }

        public void DataBind()
        {
            // Puts the member finder back to empty text and Value -100, undoing any earlier
            // SetQuery.
            tMember.Text = "";
            tMember.Value = -100;
            // A single person table feeds both combos, so salesperson and added-by pick from the
            // same list.
            PsnBLL psnBLL=new PsnBLL();
            DataTable dt=psnBLL.GetData("");
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            this.cbAddUser.DataBindWithIDFNoAndFNameNoDefault(dt);
        }

        /// <summary>
        /// 组合查询条件
        /// </summary>
        /// <returns></returns>
        public string GetWhere()
        {
            // There is no base condition here. The result is empty when nothing is filled, and
            // otherwise starts with " and ", so it can only be appended after a condition the
            // caller already has.
            string where = "";
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";

            }
            // The member must pass ValueIsEffect, while each person combo only needs an ID above
            // zero. Convert.ToInt32 turns a null selection into 0, so an empty combo adds nothing.
            if (this.tMember.ValueIsEffect())
            {
                where += " and MemberID=" + tMember.Value.ToString() + " ";
            }
            //售货员
            if (Convert.ToInt32(cbActPsn.Value) > 0)
            {
                where += " and ActPsnID=" + cbActPsn.Value;
            }
            //添加人
            if (Convert.ToInt32(cbAddUser.Value) > 0)
            {
                where += " and AddUserID=" + cbAddUser.Value;
            }
            //销售日期
            if (dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + dateActDate.BeginDateToQuery();

            }
            // Each date bound is applied on its own and both are inclusive, so a range with only a
            // start or only an end still filters.
            if (dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + dateActDate.EndDateToQuery();

            }
            //添加日期
            if (dateAddDate.BeginValueIsEffect())
            {
                where += " and AddTime>=" + dateAddDate.BeginDateToQuery();

            }
            if (dateAddDate.EndValueIsEffect())
            {
                where += " and AddTime<=" + dateAddDate.EndDateToQuery();

            }
            return where;
        }

        /// <summary>
        /// The cursor moves to the order-number box when the panel loads, which needs a hosting
        /// form at that moment.
        /// </summary>
        private void QSaleOrder_Load(object sender, EventArgs e)
        {
            this.FindForm().ActiveControl = tNo;
            tNo.Focus();
            tNo.SelectAll();
        }

        /// <summary>
        /// components is never assigned in this class, so the null check is what lets disposal
        /// pass.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// cbActPsn shows FName while cbAddUser shows Name, both with ID as their value; the member
        /// finder starts with Value -100.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateAddDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.dateActDate = new VELRODEX.Core.ControlLib.DateTimeEx.DateRegion();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.tMember = new DRADELIN.ControlLib.FindMember();
            this.cbAddUser = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dateAddDate
            // 
            this.dateAddDate.Location = new System.Drawing.Point(574, 29);
            this.dateAddDate.Name = "dateAddDate";
            this.dateAddDate.Size = new System.Drawing.Size(249, 25);
            this.dateAddDate.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(503, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "添加日期：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "销售单号：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.COMMON;
            this.tNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = System.Drawing.Color.Black;
            this.tNo.Location = new System.Drawing.Point(83, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(126, 21);
            this.tNo.TabIndex = 1;
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new System.Drawing.Point(574, 1);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new System.Drawing.Size(249, 25);
            this.dateActDate.TabIndex = 3;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = System.Drawing.Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(317, 3);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(150, 20);
            this.cbActPsn.TabIndex = 5;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(258, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "售货员：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "会员：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(503, 7);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(65, 12);
            this.labActDate.TabIndex = 2;
            this.labActDate.Text = "销售日期：";
            // 
            // tMember
            // 
            this.tMember.AllowNull = true;
            this.tMember.Location = new System.Drawing.Point(83, 31);
            this.tMember.Name = "tMember";
            this.tMember.ReadOnly = false;
            this.tMember.Size = new System.Drawing.Size(149, 20);
            this.tMember.TabIndex = 10;
            this.tMember.Value = -100;
            // 
            // cbAddUser
            // 
            this.cbAddUser.AllowNull = true;
            this.cbAddUser.BackColor = System.Drawing.Color.White;
            this.cbAddUser.DisplayMember = "Name";
            this.cbAddUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddUser.FormattingEnabled = true;
            this.cbAddUser.Location = new System.Drawing.Point(317, 31);
            this.cbAddUser.Name = "cbAddUser";
            this.cbAddUser.ReadOnly = false;
            this.cbAddUser.Size = new System.Drawing.Size(150, 20);
            this.cbAddUser.TabIndex = 16;
            this.cbAddUser.ValueMember = "ID";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(258, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "添加人：";
            // 
            // QSaleOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbAddUser);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tMember);
            this.Controls.Add(this.dateAddDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tNo);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labActDate);
            this.Name = "QSaleOrder";
            this.Size = new System.Drawing.Size(870, 54);
            this.Load += new System.EventHandler(this.QSaleOrder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
