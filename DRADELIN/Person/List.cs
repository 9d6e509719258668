/*
 * Shows person records in a read-only, paged grid whose query comes from the SelectDataSQL set up
 * in InitUI. That query calls GetWhere to add filter clauses built from the query panel's
 * controls. Clicking a row's number cell, or triggering OpenDetailWindow, opens a modal Modify
 * form for that row's ID. The New button opens Modify with no ID. A DataIsSaved message rebinds
 * the grid, and rows whose hidden lock column equals YesNo.Yes are painted in the locked color.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;

namespace DRADELIN.Person
{
    /// <summary>
    /// 员工列表窗体
    /// </summary>
    public partial class List : ListForm
    {
        public List()
        {
            // InitializeComponent must run first, because InitUI reads and configures the controls
            // it creates.
            InitializeComponent();
            InitUI();
        }

        #region 事件
        private void List_Load(object sender, EventArgs e)
        {         
            // Binding happens on Load rather than in the constructor, so the SelectDataSQL and
            // paging control set in InitUI are already attached to the grid.
            DgvListDataBind(); //初始化DataGridView并绑定数据
            DRADELIN.ClassLib.ControlStyle ctlstyle = new DRADELIN.ClassLib.ControlStyle(this);
            ctlstyle.SetStyle();  //设置控件外观
        }

        /// <summary>
        /// 在DateTimePicker中使用CustomFormat无效：修改值
        /// </summary>
        /// <remarks>放在此窗体专门处理， 一个字段一个事件， 避免套用</remarks>
        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            ((DateTimePicker)sender).CustomFormat = null;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化UI
        /// </summary>
        protected override void InitUI()
        {
            //临时隐藏查询控件
            this.closeQueryPanel1.Visible = false;
            // panelTop holds panelQuery, so hiding it hides every filter control. GetWhere still
            // reads their current values.
            this.panelTop.Visible = false;
            //隐藏日期列
            this.cRegisteDate.Visible = false; this.cMaturityDate.Visible = false;
            //设置：关闭/展开查询面板控件
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            //设置：重置按钮
            this.butReset.ResetPanel = this.panelQuery;
            //设置用户可设置的列
            this.dgvList.AutoGenerateColumns = false;
            //设置当前DgvList视图的明细表主键
            this.dgvList.UniqueColumn = this.cId;
            //设置测录DataGridView的分页控件
            this.dgvList.PageChanger = this.tsPageSplit;

            // The grid runs this query itself: the table, the where-callback and the FNo,FName
            // order together define every page it shows.
            SelectDataSQL sql = new SelectDataSQL(DBTables.Person);
            sql.GetWhere = new GetWhereEvt(this.GetWhere);
            sql.OrderBy = "FNo,FName";
            dgvList.SelectDataSQL = sql;
            //导出Excel显示的标题名：默认为当前页标题
            this.dgvList.ExportExcelName = this.labtitle.Text;//导出Excel显示的标题名
        }

        /// <summary>
        /// 在ListForm中调用绑定DataGridView的数据
        /// </summary>
        protected override void DgvListDataBind()
        {
            // Rebinding re-runs the query through GetWhere, so it picks up the current filter
            // values.
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 响应相关事件发送消息
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Other message kinds are ignored, so the grid refreshes only after a save is
            // reported.
            if (msg == EventMsgs.DataIsSaved)
                this.DgvListDataBind();
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        protected override string GetWhere()
        {
            // Each fragment begins with " and ", so it can only follow an existing condition. With
            // no filters set, the method returns an empty string. Example: tName "O'Neil" yields "
            // and FName like '%O''Neil%' ", because doubling the quote keeps it inside the SQL
            // literal.
            StringBuilder whereStr = new StringBuilder();

            if (this.tName.IsNotEmpty())
                whereStr.Append(" and FName like '%" + this.tName.Text.Replace("'", "''") + "%' ");
            if (this.tNo.IsNotEmpty())
                whereStr.Append(" and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%' ");
            // A SelectedIndex of -1 or the value "-100" adds no lock clause. Any other value is
            // inserted unquoted.
            if (this.cbLock.SelectedIndex != -1
                && this.cbLock.Value != "-100")
                whereStr.Append(" and IsLock=" + this.cbLock.Value + " ");
            //有效日期
            if (this.datMaturityDate.BeginValueIsEffect())
                whereStr.Append(" and MaturityDate>=" + this.datMaturityDate.BeginDateToQuery());
            // The begin and end bounds are checked separately, so a range with only one usable end
            // still filters on that end alone.
            if (this.datMaturityDate.EndValueIsEffect())
                whereStr.Append(" and MaturityDate<=" + this.datMaturityDate.EndDateToQuery());
            //注册日期
            if (this.datRegisteDate.BeginValueIsEffect())
                whereStr.Append(" and RegisteDate>=" + this.datRegisteDate.BeginDateToQuery());
            if (this.datRegisteDate.EndValueIsEffect())
                whereStr.Append(" and RegisteDate<=" + this.datRegisteDate.EndDateToQuery());

            return whereStr.ToString();
        }

        private void butMoveUp_Click(object sender, EventArgs e)
        {
            this.MoveDataIndex(IndexMoveDirection.MoveUpOneStep);
        }

        private void butMoveDown_Click(object sender, EventArgs e)
        {
            this.MoveDataIndex(IndexMoveDirection.MoveDownOneStep);
        }

        private void butMoveBottom_Click(object sender, EventArgs e)
        {
            this.MoveDataIndex(IndexMoveDirection.MoveToBottom);
        }

        private void butMoveToTop_Click(object sender, EventArgs e)
        {
            this.MoveDataIndex(IndexMoveDirection.MoveToTop);
        }

        /// <summary>
        /// 修改象征意义的编号
        /// </summary>
        /// <param name="moveDirection"></param>
        private void MoveDataIndex(IndexMoveDirection moveDirection)
        {
            // With no selected row, this does nothing and shows no message.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                try
                {
                    int selectedID = this.dgvList.GetSelectID();
                    SelectDataSQL sql = new SelectDataSQL(DBTables.SeedMember);
                    sql.ID = selectedID;
                    // Failure can come back either as result.IsSuccessed false or as a thrown
                    // exception, and both paths show an error message.
                    ExecuteInfo result = PublicMethods.MoveDataIndex(sql, moveDirection);
                    if (result.IsSuccessed)
                    {
                        // The rebind replaces the rows, so the saved ID is used afterwards to
                        // reselect the moved record. Reversing the two calls would lose the
                        // selection.
                        this.DgvListDataBind();
                        this.dgvList.SelectRowByID(selectedID);
                    }
                    else
                    {
                        ShowErrorMsg("修改失败！" + result.Message);
                        return;
                    }
                }
                catch (Exception ee)
                {
                    this.ShowErrorMsg("修改失败！" + ee.ToString());
                }
            }
        }
        #endregion

        private void butNew_Click(object sender, EventArgs e)
        {
            // Modify is shown modally with this form as owner, so the list stays blocked until the
            // dialog closes.
            Modify mod = new Modify();
            mod.ShowDialog(this);
        }

        /// <summary>
        /// 重载了父类的打开明细窗口
        /// </summary>
        public override void OpenDetailWindow()
        {
            // The ID comes from the selected row's UniqueColumn, which is cId.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int ID = dgvList.GetSelectID();
                Modify mod = new Modify(ID);
                mod.ShowDialog(this);
            }
        }

        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The range check skips header painting (RowIndex -1) and indexes outside the current
            // rows.
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                // The value comes from the hidden cIsLock column. Its text must parse as an
                // integer, or Convert.ToInt32 throws.
                int isLock = Convert.ToInt32(
                    dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                if (isLock == (int)YesNo.Yes)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the frozen number link column opens the detail window. Clicks on other cells or
            // on headers are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                this.OpenDetailWindow();
            }
        }
    }
}
