/*
 * This form lets the user choose which columns of another grid are hidden, how wide they are and
 * in what order they appear, and saves these choices for that grid's form class and the logged-in
 * user. ShowInfo builds one row per eligible column of the target grid, attaches any stored record
 * ID, marks goods-wide hidden columns, sorts the rows by display index and fills dgvList. The move
 * tool strip calls MoveDataIndex, which swaps cell contents between two rows through MoveRow.
 * SubmitData validates the widths, calls bll.Delete with the current IDs, then queues one insert
 * or update command per row and runs them together, closing with OK on success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// 列显示设置
    /// </summary>
    public class ColumnInfoSet : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {
        #region 变量及属性
        /// <summary>
        /// Must be hosted on a form, because ShowInfo and SubmitData use that form's full type name
        /// as the key for the stored settings.
        /// </summary>
        private BossDataGridView _dgv;  //当前放这种窗体的dgv, 用来设置其列属性

        #endregion


        #region 构造函数
        /// <param name="dgv">当前放这种窗体的dgv, 用来设置其列属性</param>
        public ColumnInfoSet(BossDataGridView dgv)
        {
            // The designer controls must exist before _dgv is set and InitUI runs, since InitUI
            // configures tsMoveIndex and dgvList.
            InitializeComponent();

            // _dgv is assigned before InitUI because InitUI ends by calling ShowInfo, which reads
            // the target grid's columns.
            _dgv     = dgv;
            InitUI();
        }
        #endregion


        #region 方法

        #region 初始化界面内容 InitUI()
        /// <summary>
        /// 初始化界面内容
        /// </summary>
        protected override void InitUI()
        {
            //-------------------------------------------------------------------------
            //列名称(cColName), 列id(cID) 一定是系统列
            cColName.IsSystemColumn = true;
            // cColName and cID are hidden helper columns that carry the column key and stored
            // record ID for each row.
            cID.IsSystemColumn      = true;


            // The move strip keeps only its move buttons; export, print and the default modify
            // button are hidden.
            tsMoveIndex.ShowExportExcelButton(false);
            tsMoveIndex.ShowPrintButton(false);
            tsMoveIndex.ShowDefaultModifyButton(false);
            // Each move button passes its direction to MoveDataIndex, which reorders rows in
            // dgvList.
            tsMoveIndex.MoveDataIndex = new VELRODEX.Core.ControlLib.ToolStripEx.MoveIndexEvt(MoveDataIndex);

            //这个界面的表格不显示 设置列属性的菜单
            dgvList.AllowUserToSetColumnInfo = false;

            // Fills the grid once from the target grid and stored settings; nothing reloads it
            // later.
            ShowInfo();
        }
        #endregion

        #region 检查某行是否有效 Is IsAvailabilityRow(int rowIndex)
        /// <summary>
        /// 检查某行是否有效
        /// </summary>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts as valid only when ValueIsEffect accepts the value in its width cell.
            if (cColWidth.ValueIsEffect(rowIndex)
                && cColWidth.ValueIsEffect(rowIndex))
                return Is.Yes;

            return Is.No;
        }
        #endregion

        #region 检查录入的数据是否正确 string CheckInputData()
        /// <summary>
        /// 检查录入的数据是否正确, 正确 则返回 "", 错误 则返回 错误消息
        /// </summary>
        protected override string CheckInputData()
        {
            // Stops at the first invalid row, so only one error is reported at a time.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.No)
                {
                    // The message uses a 1-based row number, so row index 2 is reported as row 3.
                    return "第 " + (i + 1).ToString() + " 行列宽数值有误！";
                }
            }
            return "";
        }
        #endregion


        #region 窗体加载 ColumnInfoSet_Load(object sender, EventArgs e)
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void ColumnInfoSet_Load(object sender, EventArgs e)
        {
            // Applies the application's shared control styling once the form has loaded.
            DRADELIN.ClassLib.ControlStyle style = new DRADELIN.ClassLib.ControlStyle(this);
            style.SetStyle();
        }
        #endregion


        #region 不执行删除操作 CanDel()
        /// <summary>
        /// 不执行删除操作
        /// </summary>
        protected override void CanDel()
        {
            
        }
        #endregion

        #region 调整顺序 MoveDataIndex(IndexMoveDirection moveDirection)
        /// <summary>
        /// 调整顺序
        /// </summary>
        protected void MoveDataIndex(IndexMoveDirection moveDirection)
        {
            // With no current cell there is no source row, so nothing moves.
            if (dgvList.CurrentCell == null)
                return;

            int rowIndex = 0;  //当前行
            int toIndex  = 0;  //移动到的行

            rowIndex = dgvList.CurrentCell.RowIndex;

            // Targets can fall outside the grid, for example MoveUp on row 0 gives -1 and MoveDown
            // on the last row gives Rows.Count; MoveRow ignores both.
            switch (moveDirection)
            {
                case IndexMoveDirection.FirstRow:
                    toIndex = 0;
                    break;
                case IndexMoveDirection.LastRow:
                    toIndex = dgvList.Rows.Count - 1;
                    break;
                case IndexMoveDirection.MoveUp:
                    toIndex = rowIndex - 1;
                    break;
                case IndexMoveDirection.MoveDown:
                    toIndex = rowIndex + 1;
                    break;
            }
            try
            {
                // Any exception from the swap is shown as an error message instead of propagating.
                MoveRow(rowIndex, toIndex);
            }
            catch (Exception E)
            {
                ShowErrorMsg(E.ToString());
            }
        }
        #endregion

        #region 移动行 MoveRow(int fromIndex, int toIndex)
        /// <summary>
        /// 移动行
        /// </summary>
        private void MoveRow(int fromIndex, int toIndex)
        {
            // Returns without change when source and target are the same row or either index is
            // outside 0..Rows.Count-1.
            if (fromIndex == toIndex)
                return;

            if (fromIndex < 0 || fromIndex >= dgvList.Rows.Count)
                return;

            if (toIndex < 0 || toIndex >= dgvList.Rows.Count)
                return;

            // Saves the source row's hide state, whether it can be toggled, its text, its name and
            // its width, so the two rows can be swapped.
            bool   cIsHideChecked     = ((BossDataGridViewCheckBoxCell)dgvList.Rows[fromIndex].Cells[cIsHide.Name]).Checked;
            bool   cIsHideEnable      = ((BossDataGridViewCheckBoxCell)dgvList.Rows[fromIndex].Cells[cIsHide.Name]).Enabled;
            string cColTextValue      = dgvList.Rows[fromIndex].Cells[cColText.Name].Value.ToString();
            string cColNameValue      = dgvList.Rows[fromIndex].Cells[cColName.Name].Value.ToString();
            string cColWidthValue     = dgvList.Rows[fromIndex].Cells[cColWidth.Name].Value.ToString();

            ((BossDataGridViewCheckBoxCell)dgvList.Rows[fromIndex].Cells[cIsHide.Name]).Checked = ((BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[cIsHide.Name]).Checked;
            ((BossDataGridViewCheckBoxCell)dgvList.Rows[fromIndex].Cells[cIsHide.Name]).Enabled = ((BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[cIsHide.Name]).Enabled;
            // cID is left out of the swap, so a stored record ID stays at its row position and is
            // saved with whichever column ends up in that row.
            dgvList.Rows[fromIndex].Cells[cColText.Name].Value = dgvList.Rows[toIndex].Cells[cColText.Name].Value;
            dgvList.Rows[fromIndex].Cells[cColName.Name].Value = dgvList.Rows[toIndex].Cells[cColName.Name].Value;
            dgvList.Rows[fromIndex].Cells[cColWidth.Name].Value = dgvList.Rows[toIndex].Cells[cColWidth.Name].Value;

            ((BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[cIsHide.Name]).Checked = cIsHideChecked;
            ((BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[cIsHide.Name]).Enabled = cIsHideEnable;
            dgvList.Rows[toIndex].Cells[cColText.Name].Value = cColTextValue;
            dgvList.Rows[toIndex].Cells[cColName.Name].Value = cColNameValue;
            dgvList.Rows[toIndex].Cells[cColWidth.Name].Value = cColWidthValue;

            // The swapped values are repainted and both rows are deselected, then the current cell
            // follows the moved column to its new row, so repeated moves keep acting on it.
            dgvList.Refresh();
            dgvList.Rows[fromIndex].Selected = false;
            dgvList.Rows[toIndex].Selected = false;

            dgvList.CurrentCell = dgvList.Rows[toIndex].Cells[cColText.Name];
        }
        #endregion

        #region 显示资料 ShowInfo()
        /// <summary>
        /// 显示资料
        /// </summary>
        protected override void ShowInfo()
        {
            // dtSet is a staging table; ColIndex is only used to sort, and cIsHideEnable decides
            // whether the hide box can be changed.
            DataTable dtSet = new DataTable();
            dtSet.Columns.Add(cIsHide.Name, typeof(bool));
            dtSet.Columns.Add(cColText.Name);
            dtSet.Columns.Add(cColWidth.Name, typeof(int));
            dtSet.Columns.Add(cColName.Name);
            dtSet.Columns.Add("ColIndex", typeof(int));
            dtSet.Columns.Add("cIsHideEnable", typeof(bool));
            dtSet.Columns.Add(cID.Name, typeof(int));

            VELRODEX.BLL.Sys_ShowColumnBLL bll = new VELRODEX.BLL.Sys_ShowColumnBLL();
            // Loads this user's stored settings for the target grid's form; rows are matched by
            // ColName.
            DataTable dt = bll.GetData(_dgv.FindForm().GetType().FullName, DRADELIN.Global.GlobalData.LoginUser.UserID);
            
            //-----------------------------------------------------------------------------
            //① 将个性化设置的数据先放到默认的table 
            bool isAdd = true;
            bool isSystemCol;
            // Checkbox columns are never listed. Text, link and combo columns that are both system
            // columns and invisible are skipped. Any other column type is listed as a non-system
            // column.
            for (int i = 0; i < _dgv.Columns.Count; i++)
            {
                isAdd = true;
                isSystemCol = false;
                if (_dgv.Columns[i] is BaseDataGridViewTextColumn)
                {
                    BaseDataGridViewTextColumn col = (BaseDataGridViewTextColumn)_dgv.Columns[i];
                    isSystemCol = col.IsSystemColumn;
                    //系统字段 和 默认不显示的字段 则不显示
                    if (col.IsSystemColumn && col.Visible == false)
                        isAdd = false;
                }
                else if (_dgv.Columns[i] is BossLinkColumn)
                {
                    BossLinkColumn col = (BossLinkColumn)_dgv.Columns[i];
                    isSystemCol = col.IsSystemColumn;
                    //系统字段 和 默认不显示的字段 则不显示
                    if (col.IsSystemColumn && col.Visible == false)
                        isAdd = false;
                }
                else if (_dgv.Columns[i] is BossComboBoxColumn)
                {
                    BossComboBoxColumn col = (BossComboBoxColumn)_dgv.Columns[i];
                    isSystemCol = col.IsSystemColumn;
                    //系统字段 和 默认不显示的字段 则不显示
                    if (col.IsSystemColumn && col.Visible == false)
                        isAdd = false;
                }
                else if (_dgv.Columns[i] is BossDataGridViewCheckBoxColumn)
                    isAdd = false;

                if (isAdd)
                {
                    DataRow dr = dtSet.NewRow();
                    // The hide box starts as the inverse of the column's current visibility.
                    dr[cIsHide.Name]    = !_dgv.Columns[i].Visible;
                    dr[cColText.Name]   = _dgv.Columns[i].HeaderText;
                    dr[cColName.Name]   = _dgv.Columns[i].Name;
                    dr[cColWidth.Name]  = _dgv.Columns[i].Width;
                    dr["ColIndex"]      = _dgv.Columns[i].DisplayIndex;
                    // System columns are listed but cannot have their hide state changed.
                    dr["cIsHideEnable"] = !isSystemCol;
                    // ID 0 marks a column with no stored record, so SubmitData will insert it.
                    dr[cID.Name]        = 0;

                    //有此列
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // If several stored rows share this name, the last one's ID wins.
                        if (dt.Rows[j]["ColName"].ToString() == _dgv.Columns[i].Name)
                        {
                            dr[cID.Name] = Convert.ToInt32(dt.Rows[j]["ID"].ToString());
                        }
                    }

                    dtSet.Rows.Add(dr);
                }
            }
            //---------------------------------------------------------------------------------
            //② 读取 goods 通用隐藏
            if (_dgv.HaveGoodsColumn)
            {
                // Only grids that report goods columns read the goods-wide hidden list.
                dt = bll.GetGoodsHideColumn(new DRADELIN.Goods.HideGoodsColumn(true).GetType().Name);
                if (dt.Rows.Count > 0)
                {
                    VELRODEX.Model.Sys_ShowColumnModel[] ms = bll.GetModel(dt);
                    for (int i = 0; i < ms.Length; i++)
                    {
                        for (int j = 0; j < dtSet.Rows.Count; j++)
                        {
                            // A goods-wide hidden column (IsShow 0) gets a marker added to its
                            // text, is forced hidden and locked; the inner loop stops at the first
                            // matching row.
                            if (ms[i].IsShow == 0
                                && dtSet.Rows[j][cColName.Name].ToString() == ms[i].ColName)
                            {
                                dtSet.Rows[j][cColText.Name] = dtSet.Rows[j][cColText.Name].ToString() + "[通用隐藏]";
                                dtSet.Rows[j][cIsHide.Name] = true;
                                dtSet.Rows[j]["cIsHideEnable"] = false;
                                break;
                            }
                        }
                    }
                }
            }

            //③ 按列顺序排序
            DataRow[] drs = dtSet.Select("", "ColIndex");
            dtSet = null;

            for (int i = 0; i < drs.Length; i++)
            {
                // Rows are appended in sorted order, so row i of dgvList holds drs[i].
                dgvList.Rows.Add();
                ((BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cIsHide.Name]).Checked = Convert.ToBoolean(drs[i][cIsHide.Name]);
                ((BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cIsHide.Name]).Enabled = Convert.ToBoolean(drs[i]["cIsHideEnable"]);
                dgvList.Rows[i].Cells[cColText.Name].Value = drs[i][cColText.Name].ToString();
                dgvList.Rows[i].Cells[cColWidth.Name].Value = drs[i][cColWidth.Name].ToString();
                dgvList.Rows[i].Cells[cColName.Name].Value = drs[i][cColName.Name].ToString();
                dgvList.Rows[i].Cells[cID.Name].Value = drs[i][cID.Name].ToString();
            }
        }
        #endregion


        #region 提交数据 void SubmitData(Object sender, EventArgs e)
        public override void SubmitData(Object sender, EventArgs e)
        {
            // Moving the current cell to another row and back commits any pending edit in the
            // width column before validation reads it; with one row the cell is moved to the hide
            // box instead.
            if (dgvList.Rows.Count > 1)
            {
                dgvList.CurrentCell = dgvList.Rows[1].Cells[cColWidth.Name];
                dgvList.CurrentCell = dgvList.Rows[0].Cells[cColWidth.Name];
            }
            else
            {
                dgvList.CurrentCell = dgvList.Rows[0].Cells[cIsHide.Name];
            }
            // RefreshEdit makes the grid show the committed values before CheckInputData runs.
            dgvList.RefreshEdit();

            string checkInfo = CheckInputData();
            if (!string.IsNullOrEmpty(checkInfo))
            {
                ShowErrorMsg(checkInfo);
                return;
            }

            // Every exit path after this point ends the wait screen before showing an error or
            // closing.
            SplashScreen.BeginDisplay(WaitTypes.Save);
            
            VELRODEX.BLL.Sys_ShowColumnBLL bll = new VELRODEX.BLL.Sys_ShowColumnBLL();

            string fromName = _dgv.FindForm().GetType().FullName;

            // The list starts with "0" so it is never empty; rows with IDs 5, 0 and 7 give
            // "0,5,0,7".
            string ids = "0";
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                ids += "," + dgvList.Rows[i].Cells[cID.Name].Value.ToString();
            }
            // Delete runs before the inserts and updates; if it fails nothing else is written.
            ExecuteInfo executeInfo = bll.Delete(fromName, DRADELIN.Global.GlobalData.LoginUser.UserID, ids);
            if (executeInfo.IsSuccessed == false)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg("设置失败！" + executeInfo.Message);
                return;
            }
            
            OleDbCommandList cmdList = new OleDbCommandList();
            
            // One model object is reused for every row; the audit fields and ClassFullName set
            // here are the same for all commands.
            VELRODEX.Model.Sys_ShowColumnModel model = new VELRODEX.Model.Sys_ShowColumnModel();
            model.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            model.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
            model.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
            model.ClassFullName = fromName;

            // Becomes 1 if the target grid has any checkbox column and stays 0 otherwise; the
            // break means it never goes above 1.
            int cColIndexAdd = 0;
            
            //取复选框的记录数
            for (int i = 0; i < _dgv.Columns.Count; i++)
            {
                if (_dgv.Columns[i] is BossDataGridViewCheckBoxColumn)
                {
                    cColIndexAdd++;
                    break;
                }
            }

            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                model.ID = Convert.ToInt32(dgvList.Rows[i].Cells[cID.Name].Value.ToString());
                // Saved order is the row position plus that offset, so with a checkbox column
                // present the third row is saved with ColIndex 3.
                model.ColIndex = cColIndexAdd + i;
                model.ColName = dgvList.Rows[i].Cells[cColName.Name].Value.ToString();
                // The goods-wide hidden marker added in ShowInfo is removed so it is not saved as
                // part of the column text.
                model.ColText = dgvList.Rows[i].Cells[cColText.Name].Value.ToString().Replace("[通用隐藏]", "");
                model.ColWidth = Convert.ToInt32(dgvList.Rows[i].Cells[cColWidth.Name].Value.ToString());
                // A checked hide box is saved as IsShow 0 and an unchecked one as 1, the same
                // convention used for the goods-wide hidden list.
                model.IsShow = ((BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cIsHide.Name]).Checked == true ? 0 : 1;

                // Rows with no stored record (ID 0) are inserted; rows with a stored ID update
                // that record.
                if (model.ID <= 0)
                {
                    cmdList.Add(bll.GetInsertCommand(model));
                }
                else
                {
                    cmdList.Add(bll.GetUpdateCommand(model));
                }
            }

            // All queued commands run in one call, and success or failure is reported once for the
            // whole batch.
            executeInfo = VELRODEX.BLL.PublicMethods.ExecuteNonQueryCmd(cmdList);

            SplashScreen.EndDisplay();

            if (executeInfo.IsSuccessed == true)
            {
                // After a successful save, the cached settings for this form and user are cleared
                // before the dialog closes with OK.
                bll.DeleteCashe(fromName, DRADELIN.Global.GlobalData.LoginUser.UserID, "");

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowErrorMsg("设置失败！" + executeInfo.Message);
            }
        }
        #endregion

        #endregion

        #region 自动产生此类时生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose call, not
            // from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cIsHide = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cColText = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColWidth = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cColName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tsMoveIndex = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex(this.components);
            this.panel3.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toptoolStrip);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(402, 48);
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
            this.toptoolStrip.Size = new System.Drawing.Size(402, 48);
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
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 387);
            this.panel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(380, 362);
            this.panel4.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 362);
            this.panel2.TabIndex = 7;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cIsHide,
            this.cColText,
            this.cColWidth,
            this.cColName,
            this.cID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(348, 362);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            // 
            // cIsHide
            // 
            this.cIsHide.Frozen = true;
            this.cIsHide.HeaderText = "隐藏";
            this.cIsHide.IsSystemColumn = true;
            this.cIsHide.MinimumWidth = 30;
            this.cIsHide.Name = "cIsHide";
            this.cIsHide.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cIsHide.Width = 40;
            // 
            // cColText
            // 
            this.cColText.AllowNull = true;
            this.cColText.DataPropertyName = "ColText";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.cColText.DefaultCellStyle = dataGridViewCellStyle4;
            this.cColText.FillWeight = 150F;
            this.cColText.Frozen = true;
            this.cColText.HeaderText = "列  名";
            this.cColText.InitTag = null;
            this.cColText.InitValue = null;
            this.cColText.IsSystemColumn = false;
            this.cColText.MaxInputLength = 255;
            this.cColText.MinimumWidth = 130;
            this.cColText.Name = "cColText";
            this.cColText.ReadOnly = true;
            this.cColText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cColText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColText.TextType = VELRODEX.Core.TextType.String;
            this.cColText.Width = 180;
            // 
            // cColWidth
            // 
            this.cColWidth.AllowNull = false;
            this.cColWidth.DataPropertyName = "ColWidth";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Format = "f";
            this.cColWidth.DefaultCellStyle = dataGridViewCellStyle5;
            this.cColWidth.FillWeight = 80F;
            this.cColWidth.HeaderText = "列  宽";
            this.cColWidth.InitTag = "-100";
            this.cColWidth.InitValue = "";
            this.cColWidth.IsSystemColumn = false;
            this.cColWidth.MaxInputLength = 255;
            this.cColWidth.MinimumWidth = 60;
            this.cColWidth.Name = "cColWidth";
            this.cColWidth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cColWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColWidth.TextType = VELRODEX.Core.TextType.Int;
            this.cColWidth.Width = 80;
            // 
            // cColName
            // 
            this.cColName.AllowNull = true;
            this.cColName.DataPropertyName = "ColName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cColName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cColName.HeaderText = "cColName";
            this.cColName.InitTag = null;
            this.cColName.InitValue = null;
            this.cColName.IsSystemColumn = false;
            this.cColName.MaxInputLength = 255;
            this.cColName.Name = "cColName";
            this.cColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColName.TextType = VELRODEX.Core.TextType.String;
            this.cColName.Visible = false;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cID.DefaultCellStyle = dataGridViewCellStyle7;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.TextType = VELRODEX.Core.TextType.Decimal8128;
            this.cID.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tsMoveIndex);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(348, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(32, 362);
            this.panel5.TabIndex = 1;
            // 
            // tsMoveIndex
            // 
            this.tsMoveIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMoveIndex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMoveIndex.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMoveIndex.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsMoveIndex.Location = new System.Drawing.Point(0, 0);
            this.tsMoveIndex.Name = "tsMoveIndex";
            this.tsMoveIndex.Size = new System.Drawing.Size(32, 362);
            this.tsMoveIndex.TabIndex = 0;
            this.tsMoveIndex.Text = "调整默认排序";
            this.tsMoveIndex.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // ColumnInfoSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 435);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ColumnInfoSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "列显示设置";
            this.Load += new System.EventHandler(this.ColumnInfoSet_Load);
            this.panel3.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Vertical move tool strip beside the list; its move buttons call MoveDataIndex.
        /// </summary>
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripMoveIndex tsMoveIndex;
        /// <summary>
        /// The editing grid that holds one row per configurable column of _dgv.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cIsHide;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColText;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cColWidth;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColName;
        /// <summary>
        /// Hidden column holding the stored record ID for each row, 0 when the column has no record
        /// yet.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;

        #endregion
    }
}
