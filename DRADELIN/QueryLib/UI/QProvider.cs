/*
 * A WinForms user control that gathers supplier search criteria and turns them into SQL WHERE
 * fragments. ShowData first fills the province and supplier-type lists through DataBind. It then
 * copies any effective values from a Q_Provider into the inputs and puts focus in the number box.
 * GetWhere and GetProviderWhere read the inputs and return a string of " and ..." clauses, and
 * both end with the shared combo-box filters from GetOtherWhere; they differ in the column names
 * they target. Typed text passes through SqlText before it is placed inside a quoted LIKE pattern.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using DRADELIN.ClassLib;




namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 供应商查询界面
    /// </summary>
    public class QProvider : BaseUI
    {
        private System.ComponentModel.IContainer components;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbProvinces;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbProviderType;
        private System.Windows.Forms.Label labIsLock;
        private System.Windows.Forms.Label label17;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tNo;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tName;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo cbLock;

        /// <summary>
        /// 供应商查询界面，专门用于查询语句的拼写，不是实际的表格内容。
        /// </summary>
        public QProvider()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面赋值
        /// </summary>
        /// <param name="q_Provider">供应商查询条件</param>
        public void ShowData(Q_Provider q_Provider)
        {
            // Lists are bound first so that the SelectByValue call below has items to select from.
            this.DataBind();

            // Only criteria the query object reports as effective overwrite a box; otherwise the
            // box keeps whatever it already held.
            if (q_Provider.ProviderNameIsEffect())
            {
                this.tName.Text = q_Provider.ProviderName;
            }



            if (q_Provider.ProviderNoIsEffect())
            {
                this.tNo.Text = q_Provider.ProviderNo;
            }


            // When the caller does not want the lock filter shown, both its label and its combo
            // are hidden; otherwise a stored IsLock of -100 leaves the combo's current selection
            // as it is.
            if (!q_Provider.ShowIsLock)
            {
                this.labIsLock.Visible = false;
                this.cbLock.Visible = false;
            }
            else
            {
                if (q_Provider.IsLock != -100)
                {
                    this.cbLock.SelectByValue(q_Provider.IsLock);
                }
            }

            // FindForm must return a form, so ShowData needs the control to be hosted on one
            // already; focusing tNo and selecting its text lets the user type over the number
            // straight away.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }

        /// <summary>
        /// cb赋值
        /// </summary>
        public void DataBind()
        {
            // Each combo is bound from a CommonDataBLL created for its own data type; the designer
            // sets ValueMember to ID and DisplayMember to Name, so the selected value is the row's
            // ID.
            CommonDataBLL a_CommonDataBLL = new CommonDataBLL(CommonDataTypes.ClientProvince);
            this.cbProvinces.DataBindWithValueAndFNameNoDefault(a_CommonDataBLL.GetData(""));


            a_CommonDataBLL = new CommonDataBLL(CommonDataTypes.Provider);
            this.cbProviderType.DataBindWithValueAndFNameNoDefault(a_CommonDataBLL.GetData(""));
        }


        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        public string GetWhere()
        {
            // Every clause starts with " and ", so the caller appends the result after an existing
            // condition; with no input at all only the combo filters come back, or an empty
            // string.
            string Where = "";


            if (this.tNo.IsNotEmpty())
            {
                // Example: tNo "A1" adds " and FNo like '%A1%' ", a substring match on FNo.
                Where += " and FNo like '%" + SqlText(this.tNo.Text) + "%' ";
            }
            if (this.tName.IsNotEmpty())
            {
                // The name text is matched as a substring against either FName or NamePinYin,
                // grouped in parentheses so the "or" stays local.
                Where += " and (" +"FName" +" like '%" + SqlText(this.tName.Text) + "%' or " + "NamePinYin" + " like '%" + SqlText(this.tName.Text) + "%')";
            }

            if (this.tName.IsNotEmpty())
            {
                if (this.tNo.IsNotEmpty())
                {
                    Where += " and FName like '%" + SqlText(this.tName.Text) + "%' ";
                }
                else
                {
                    Where += " and (FNo like '%" + SqlText(this.tNo.Text) + "%' or FName like '%" + SqlText(this.tNo.Text) + "%') ";
                }
            }

            Where += GetOtherWhere();

            return Where;
        }

        /// <summary>
        /// 获取供应商查询条件
        /// </summary>
        /// <returns></returns>
        public string GetProviderWhere()
        {
            // Follows the same " and " clause convention as GetWhere, but targets the ProviderNo
            // and ProviderName columns.
            string Where = "";
            if (this.tNo.IsNotEmpty())
            {
                Where += " and ProviderNo like '%" + SqlText(this.tNo.Text) + "%' ";
            }

            // With only the name box filled, its text is matched against both ProviderNo and
            // ProviderName; with both boxes filled, each is matched against its own column.
            // Example: tNo "A1" and tName "Li" give " and ProviderNo like '%A1%'  and ProviderName
            // like '%Li%' ".
            if (this.tName.IsNotEmpty())
            {
                if (this.tNo.IsNotEmpty())
                {
                    Where += " and ProviderName like '%" + SqlText(this.tName.Text) + "%' ";
                }
                else
                {
                    Where += " and (ProviderNo like '%" + SqlText(this.tName.Text) + "%' or ProviderName like '%" + SqlText(this.tName.Text) + "%') ";
                }
            }


            Where += GetOtherWhere();

            return Where;
        }

        /// <summary>
        /// Adds one clause for each combo whose ValueIsEffect is true, in the order type, province,
        /// lock; the values are written without quotes.
        /// </summary>
        private string GetOtherWhere()
        {
            string Where = "";

            if (this.cbProviderType.ValueIsEffect())
            {
                Where += " and ProviderTypeID=" + this.cbProviderType.Value + " ";
            }

            if (this.cbProvinces.ValueIsEffect())
            {
                Where += " and ProvincesID=" + this.cbProvinces.Value + " ";
            }
            if (this.cbLock.ValueIsEffect())
            {
                Where += " and IsLock=" + this.cbLock.Value + " ";
            }
            return Where;
        }

        private static string SqlText(string text)
        {
            // Doubles each single quote so that it stays inside the quoted literal, e.g. O'Neil
            // becomes O''Neil; null yields an empty string.
            return text == null ? "" : text.Replace("'", "''");
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns cbLock, before the base class disposes
            // the rest.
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
            this.cbProvinces = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbProviderType = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.labIsLock = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tNo = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.tName = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbLock = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo(this.components);
            this.SuspendLayout();
            // 
            // cbProvinces
            // 
            this.cbProvinces.AllowNull = true;
            this.cbProvinces.BackColor = System.Drawing.Color.White;
            this.cbProvinces.DisplayMember = "Name";
            this.cbProvinces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvinces.FormattingEnabled = true;
            this.cbProvinces.Location = new System.Drawing.Point(94, 35);
            this.cbProvinces.Name = "cbProvinces";
            this.cbProvinces.ReadOnly = false;
            this.cbProvinces.Size = new System.Drawing.Size(136, 20);
            this.cbProvinces.TabIndex = 7;
            this.cbProvinces.ValueMember = "ID";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(22, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "省份/城市：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(252, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "供应商编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "供应商名称：";
            // 
            // cbProviderType
            // 
            this.cbProviderType.AllowNull = true;
            this.cbProviderType.BackColor = System.Drawing.Color.White;
            this.cbProviderType.DisplayMember = "Name";
            this.cbProviderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProviderType.FormattingEnabled = true;
            this.cbProviderType.Location = new System.Drawing.Point(94, 4);
            this.cbProviderType.Name = "cbProviderType";
            this.cbProviderType.ReadOnly = false;
            this.cbProviderType.Size = new System.Drawing.Size(136, 20);
            this.cbProviderType.TabIndex = 1;
            this.cbProviderType.ValueMember = "ID";
            // 
            // labIsLock
            // 
            this.labIsLock.AutoSize = true;
            this.labIsLock.Location = new System.Drawing.Point(499, 8);
            this.labIsLock.Name = "labIsLock";
            this.labIsLock.Size = new System.Drawing.Size(41, 12);
            this.labIsLock.TabIndex = 4;
            this.labIsLock.Text = "停用：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "供应商类别：";
            // 
            // tNo
            // 
            this.tNo.AllowNull = true;
            this.tNo.BackColor = System.Drawing.Color.White;
            this.tNo.ChageEnterToTab = true;
            this.tNo.DataType = VELRODEX.Core.TextType.SingleNoSpace;
            this.tNo.Location = new System.Drawing.Point(334, 4);
            this.tNo.MaxLength = 50;
            this.tNo.Name = "tNo";
            this.tNo.Size = new System.Drawing.Size(136, 21);
            this.tNo.TabIndex = 3;
            // 
            // tName
            // 
            this.tName.AllowNull = true;
            this.tName.BackColor = System.Drawing.Color.White;
            this.tName.ChageEnterToTab = true;
            this.tName.DataType = VELRODEX.Core.TextType.SingleNoSpace;
            this.tName.Location = new System.Drawing.Point(334, 35);
            this.tName.MaxLength = 50;
            this.tName.Name = "tName";
            this.tName.Size = new System.Drawing.Size(299, 21);
            this.tName.TabIndex = 9;
            // 
            // cbLock
            // 
            this.cbLock.AllowNull = true;
            this.cbLock.BackColor = System.Drawing.Color.White;
            this.cbLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLock.FormattingEnabled = true;
            this.cbLock.Location = new System.Drawing.Point(546, 3);
            this.cbLock.Name = "cbLock";
            this.cbLock.Size = new System.Drawing.Size(87, 20);
            this.cbLock.TabIndex = 5;
            // 
            // QProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbLock);
            this.Controls.Add(this.cbProvinces);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbProviderType);
            this.Controls.Add(this.labIsLock);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tNo);
            this.Controls.Add(this.tName);
            this.Name = "QProvider";
            this.Size = new System.Drawing.Size(661, 59);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
