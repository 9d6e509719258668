/*
 * Provides a filter panel for searching requisition stock-out bills. DataBind fills the warehouse
 * combo and the two person combos, and GetWhere turns the filled-in fields into a SQL WHERE
 * fragment. Call DataBind before GetWhere so the combos have values to read, because
 * InitializeComponent leaves them unbound. The fragment always limits results to undeleted rows of
 * the 领用出库单 bill type, then adds one AND clause per filled field. On load, focus goes to the
 * bill-number box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 领用库存出库单
    /// </summary>
    public class QOperateRequstOut : VELRODEX.Core.ControlLib.BaseUI
    {
        private IContainer components;
        private DateRegion dateActDate;
        private BossComboBox cbStock;
        private Label labRegisteDate;
        private Label label3;
        private Label label1;
        private Label label15;
        private BossTextBox tOperateRequstNo;
        private BossTextBox tNo;
        private BossComboBox cbActPsn;
        private Label label18;
        private BossComboBox cbUsePsn;
        private Label label2;

        /// <summary>
        /// 领用库存出库单
        /// </summary>
        public QOperateRequstOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void DataBind()
        {
            StockBLL stock = new StockBLL();
            cbStock.DataBindWithIDAndFNameNoDefault(stock.GetData(""));

            PsnBLL biz = new PsnBLL();
            // One person table feeds both combos, so they list the same people.
            DataTable dt = biz.GetData("");
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dt);
            cbUsePsn.DataBindWithIDFNoAndFNameNoDefault(dt);
        }

        /// <summary>
        /// 得到where语句
        /// </summary>
        /// <returns></returns>
        public string GetWhere()
        {
            // With nothing else filled, the result is only this base clause.
            string w = "IsDel=0 and BillType='" + BillTypes.领用出库单.ToString() + "'";

            if (cbActPsn.ValueIsEffect())
            {
                // Combo values are the ID value members and are appended without quotes.
                w = w + " and RequstPsnID=" + cbActPsn.Value + " ";
            }

            if (cbUsePsn.ValueIsEffect())
            {
                w = w + " and UsePsnID=" + cbUsePsn.Value + " ";
            }

            if (tNo.IsNotEmpty())
            {
                // Doubling single quotes keeps the typed text inside the SQL literal. The % on
                // both sides makes this a contains match, so "12" matches "A-120".
                w = w + " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }

            if (tOperateRequstNo.IsNotEmpty())
            {
                w = w + " and OperateRequstNo like '%" + tOperateRequstNo.Text.Replace("'", "''") + "%' ";
            }

            if (cbStock.ValueIsEffect())
            {
                w = w + " and StockID=" + cbStock.Value;
            }

            if ((dateActDate.BeginValueIsEffect()))
            {
                // The date region supplies the literal text that is appended here.
                w = w + " and ActDate>=" + (dateActDate.BeginDateToQuery());
            }

            if (dateActDate.EndValueIsEffect())
            {
                w = w + " and ActDate<=" + (dateActDate.EndDateToQuery());
            }

            return w;
        }

        private void QOperateRequstOut_Load(object sender, EventArgs e)
        {
            // Making the bill-number box the form's active control gives it keyboard input first,
            // and SelectAll lets new typing replace the old text.
            FindForm().ActiveControl = tNo;
            tNo.Focus();
            tNo.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dateActDate = new DateRegion();
            this.cbStock = new BossComboBox();
            this.labRegisteDate = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.label15 = new Label();
            this.tOperateRequstNo = new BossTextBox();
            this.tNo = new BossTextBox();
            this.cbActPsn = new BossComboBox();
            this.label18 = new Label();
            this.cbUsePsn = new BossComboBox();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // dateActDate
            // 
            this.dateActDate.Location = new Point(566, 1);
            this.dateActDate.Name = "dateActDate";
            this.dateActDate.Size = new Size(249, 25);
            this.dateActDate.TabIndex = 5;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = true;
            this.cbStock.BackColor = Color.White;
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new Point(284, 4);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new Size(176, 20);
            this.cbStock.TabIndex = 9;
            this.cbStock.ValueMember = "ID";
            // 
            // labRegisteDate
            // 
            this.labRegisteDate.AutoSize = true;
            this.labRegisteDate.Location = new Point(499, 7);
            this.labRegisteDate.Name = "labRegisteDate";
            this.labRegisteDate.Size = new Size(65, 12);
            this.labRegisteDate.TabIndex = 4;
            this.labRegisteDate.Text = "出库日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(7, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "领用单号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "出库单号：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(240, 8);
            this.label15.Name = "label15";
            this.label15.Size = new Size(41, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "仓库：";
            // 
            // tOperateRequstNo
            // 
            this.tOperateRequstNo.AllowNull = true;
            this.tOperateRequstNo.BackColor = Color.White;
            this.tOperateRequstNo.ChageEnterToTab = true;
            this.tOperateRequstNo.DataType = TextType.String;
            this.tOperateRequstNo.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tOperateRequstNo.ForeColor = Color.Black;
            this.tOperateRequstNo.Location = new Point(75, 29);
            this.tOperateRequstNo.MaxLength = 50;
            this.tOperateRequstNo.Name = "tOperateRequstNo";
            this.tOperateRequstNo.Size = new Size(126, 21);
            this.tOperateRequstNo.TabIndex = 7;
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = TextType.String;
            this.tNo.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tNo.ForeColor = Color.Black;
            this.tNo.Location = new Point(75, 3);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new Size(126, 21);
            this.tNo.TabIndex = 1;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = true;
            this.cbActPsn.BackColor = Color.White;
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new Point(284, 29);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new Size(176, 20);
            this.cbActPsn.TabIndex = 11;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(228, 33);
            this.label18.Name = "label18";
            this.label18.Size = new Size(53, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "领用人：";
            // 
            // cbUsePsn
            // 
            this.cbUsePsn.AllowNull = true;
            this.cbUsePsn.BackColor = Color.White;
            this.cbUsePsn.DisplayMember = "FName";
            this.cbUsePsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUsePsn.FormattingEnabled = true;
            this.cbUsePsn.Location = new Point(566, 29);
            this.cbUsePsn.Name = "cbUsePsn";
            this.cbUsePsn.ReadOnly = false;
            this.cbUsePsn.Size = new Size(176, 20);
            this.cbUsePsn.TabIndex = 13;
            this.cbUsePsn.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(511, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "使用人：";
            // 
            // QOperateRequstOut
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbUsePsn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbActPsn);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dateActDate);
            this.Controls.Add(this.cbStock);
            this.Controls.Add(this.labRegisteDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tOperateRequstNo);
            this.Controls.Add(this.tNo);
            this.Name = "QOperateRequstOut";
            this.Size = new Size(831, 52);
            this.Load += new EventHandler(this.QOperateRequstOut_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
