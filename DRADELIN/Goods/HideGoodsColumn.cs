/*
 * Lets the user choose which of twelve fixed goods columns to hide, by moving entries between a
 * shown list and a hidden list, and saves the hidden ones as rows keyed by this form's type name.
 * The parameterless constructor fills the shown list, then ShowInfo reads the saved rows and moves
 * each matching entry to the hidden list. Buttons and double-clicks move single selected entries
 * either way. SubmitData deletes every saved row for the key, then inserts one row per entry left
 * in the hidden list, and closes the dialog with OK on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.LabelEx;
using VELRODEX.Model;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.Global;
using System.Data;

namespace DRADELIN.Goods
{
    public class HideGoodsColumn : ModifyForm
    {
        /// <summary>
        /// Key for stored rows: the type's short Name, set in the constructor and read by ShowInfo
        /// and SubmitData.
        /// </summary>
        private string _classFullName;

        #region controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private Panel panel1;
        private ToolStripSeparator toolStripSeparator1;
        private ExitToolStripButton butExit;
        private Label label1;
        private ListBox liHide;
        private ListBox liShow;
        private Button butShow;
        private Button butHide;
        private Label label2;
        private Label labNotice;
        #endregion

        /// <summary>
        /// Only the base constructor runs here: no controls are built and _classFullName stays
        /// null.
        /// </summary>
        public HideGoodsColumn(bool forGetClassName)
        {
        }

        public HideGoodsColumn()
        {
            InitializeComponent();

            // Must be set before InitUI, because InitUI calls ShowInfo, which queries by this key.
            _classFullName = this.GetType().Name;
            Sys_ShowColumnBLL baseBLL = new Sys_ShowColumnBLL();
            InitUI();
        }

        #region override 抽象方法
        protected override void InitUI()
        {
            // t (display text) and c (column IDs) are parallel arrays paired by index, 12 entries
            // each; the loop relies on c being at least as long as t.
            string[] t = "类别,品牌,系列,条码,货号,型号,规格,颜色,材料,版本,产地,单位".Split(new char[] { ',' });
            string[] c = "cGoodsTypeName,cBrandName,cSerialNumberName,cBarcode,cItemNo,cModel,cSpecifications,cColorName,cMaterials,cVersion,cOriginName,cUnitName".Split(new char[] { ',' });
            for (int i = 0; i < t.Length; i++)
            {
                // The ID becomes ColName and the text becomes ColText on save; liShow is Sorted,
                // so entries appear ordered by display text, not by this list.
                liShow.Items.Add(new ComboBoxItem(c[i], t[i]));
            }

            // Runs after the list is filled so saved hidden columns can be found and moved out of
            // it.
            ShowInfo();
        }

        protected override string CheckInputData()
        {
            return "";
        }
        #endregion

        private void CloumnShow_Load(object sender, EventArgs e)
        {
            // Applies the shared control styling once the form loads.
            DRADELIN.ClassLib.ControlStyle c = new DRADELIN.ClassLib.ControlStyle(this);
            c.SetStyle();
        }

        /// <summary>
        /// Moves by position; the caller must stop using later indices afterwards, since removal
        /// shifts them down by one.
        /// </summary>
        private void MoveItem(ListBox liFrom, int itemIndex, ListBox liTo)
        {
            object item = liFrom.Items[itemIndex];
            liFrom.Items.RemoveAt(itemIndex);
            liTo.Items.Add(item);
        }

        private void MoveItem(ListBox liFrom, ListBox liTo)
        {
            // Does nothing when no entry is selected, so clicks with an empty selection are
            // harmless.
            if (liFrom.SelectedItem != null)
            {
                object item = liFrom.SelectedItem;
                liFrom.Items.Remove(liFrom.SelectedItem);
                liTo.Items.Add(item);
            }
        }

        #region
        protected override void CanDel()
        {
          
        }

        protected override void ShowInfo()
        {
            Sys_ShowColumnBLL baseBLL = new Sys_ShowColumnBLL();
            DataTableReader idr = baseBLL.GetGoodsHideColumn(_classFullName).CreateDataReader();

            // Each saved row is matched against liShow by ID with a linear search; a ColName with
            // no match, for example one already moved, is skipped.
            while (idr.Read())
            {
                for (int i = 0; i < liShow.Items.Count; i++)
                {
                    ComboBoxItem tmpItem = (ComboBoxItem)liShow.Items[i];
                    if (tmpItem.ID == idr["ColName"].ToString())
                    {
                        MoveItem(liShow, i, liHide);
                        // Stops after the move because the removal has shifted the remaining
                        // indices of liShow.
                        break;
                    }
                }
            }
            idr.Close();
            idr.Dispose();
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            Sys_ShowColumnBLL baseBLL = new Sys_ShowColumnBLL();
            // Clears every saved row for this key first; on failure nothing is inserted and the
            // dialog stays open.
            ExecuteInfo info = baseBLL.Delete(_classFullName);
            if (!info.IsSuccessed)
            {
                base.ShowErrorMsg("设置失败！" + info.Message);
                return;
            }

            OleDbCommandList cmdList = new OleDbCommandList();
            // One model object is filled with the shared fields, then each pass overwrites only
            // the column fields before building its insert command.
            Sys_ShowColumnModel model = new Sys_ShowColumnModel();
            model.AddTime = BossDateTime.Now;
            model.AddUserID = GlobalData.LoginUser.UserID;
            model.AddUserName = GlobalData.LoginUser.UserName;
            model.ClassFullName = _classFullName;

            for (int i = 0; i < liHide.Items.Count; i++)
            {
                ComboBoxItem tmpItem = (ComboBoxItem)liHide.Items[i];
                model.ColName = tmpItem.ID;
                model.ColText = tmpItem.Name;
                // Hidden columns are stored with width 0 and IsShow 0.
                model.ColWidth = 0;                       
                model.IsShow = 0;                        
                cmdList.Add(baseBLL.GetInsertCommand(model));
            }

            // All insert commands are run in one call; only when it succeeds does the dialog
            // return OK.
            info = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (info.IsSuccessed)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                base.ShowErrorMsg("设置失败！" + info.Message);
        }

        private void butHide_Click(object sender, EventArgs e)
        {
            MoveItem(liShow, liHide);
        }

        private void butShow_Click(object sender, EventArgs e)
        {
            MoveItem(liHide, liShow);
        }

        private void liShow_DoubleClick(object sender, EventArgs e)
        {
            MoveItem(liShow, liHide);
        }

        private void liHide_DoubleClick(object sender, EventArgs e)
        {
            MoveItem(liHide, liShow);
        }
        #endregion

        #region "对象释放"
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when called from Dispose, not from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.butShow = new System.Windows.Forms.Button();
            this.butHide = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.liHide = new System.Windows.Forms.ListBox();
            this.liShow = new System.Windows.Forms.ListBox();
            this.labNotice = new System.Windows.Forms.Label();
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
            this.panel3.Size = new System.Drawing.Size(359, 48);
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
            this.toptoolStrip.Size = new System.Drawing.Size(359, 48);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.labNotice);
            this.panel1.Controls.Add(this.butShow);
            this.panel1.Controls.Add(this.butHide);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.liHide);
            this.panel1.Controls.Add(this.liShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 314);
            this.panel1.TabIndex = 0;
            // 
            // butShow
            // 
            this.butShow.Location = new System.Drawing.Point(166, 197);
            this.butShow.Name = "butShow";
            this.butShow.Size = new System.Drawing.Size(31, 23);
            this.butShow.TabIndex = 3;
            this.butShow.Text = "<";
            this.butShow.UseVisualStyleBackColor = true;
            this.butShow.Click += new System.EventHandler(this.butShow_Click);
            // 
            // butHide
            // 
            this.butHide.Location = new System.Drawing.Point(166, 123);
            this.butHide.Name = "butHide";
            this.butHide.Size = new System.Drawing.Size(31, 23);
            this.butHide.TabIndex = 2;
            this.butHide.Text = ">";
            this.butHide.UseVisualStyleBackColor = true;
            this.butHide.Click += new System.EventHandler(this.butHide_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "隐藏列";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "显示列";
            // 
            // liHide
            // 
            this.liHide.FormattingEnabled = true;
            this.liHide.ItemHeight = 12;
            this.liHide.Location = new System.Drawing.Point(207, 62);
            this.liHide.Name = "liHide";
            this.liHide.Size = new System.Drawing.Size(140, 232);
            this.liHide.Sorted = true;
            this.liHide.TabIndex = 1;
            this.liHide.DoubleClick += new System.EventHandler(this.liHide_DoubleClick);
            // 
            // liShow
            // 
            this.liShow.FormattingEnabled = true;
            this.liShow.ItemHeight = 12;
            this.liShow.Location = new System.Drawing.Point(12, 62);
            this.liShow.Name = "liShow";
            this.liShow.Size = new System.Drawing.Size(140, 232);
            this.liShow.Sorted = true;
            this.liShow.TabIndex = 0;
            this.liShow.DoubleClick += new System.EventHandler(this.liShow_DoubleClick);
            // 
            // labNotice
            // 
            this.labNotice.Location = new System.Drawing.Point(22, 9);
            this.labNotice.Name = "labNotice";
            this.labNotice.Size = new System.Drawing.Size(316, 25);
            this.labNotice.TabIndex = 6;
            this.labNotice.Text = "注意：此设置将影响所有的物品信息显示列表，物品隐藏列以此设置为准";
            // 
            // HideGoodsColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 362);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HideGoodsColumn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "物品信息列显示设置";
            this.Load += new System.EventHandler(this.CloumnShow_Load);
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
