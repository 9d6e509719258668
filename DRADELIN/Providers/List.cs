/*
 * Shows a paged, filterable grid of provider rows read from the V_Providers view, and works either
 * as a plain list or as a picker dialog. The constructor that is used sets ShowAsDailog before
 * InitUI runs. InitUI then wires the grid's select statement to GetWhere and connects the paging
 * strip and the sort/default toolbar to this form's handlers. In dialog mode, a click on the
 * number column hands the chosen model to GetProvidersModel and closes the form with OK. A result
 * of exactly one row does the same as soon as the form loads. Reordering and default-flag actions
 * write to T_Providers by the selected row's ID and then rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.QueryLib;
using VELRODEX.BLL;

namespace DRADELIN.Providers
{
    public partial class List : ListForm
    {
        #region 公共属性

        /// <summary>
        /// Callback the caller sets for dialog mode. While it is null, GetReturnData does nothing
        /// and the form stays open.
        /// </summary>
        public GetProvidersModel GetProvidersModel;
        public bool ShowAsDailog { get; set; }
        #endregion

        #region 构造函数

        /// <summary>
        /// ShowAsDailog must be true before InitUI runs, because InitUI checks it to hide the
        /// sorting panel. The query control is then filled from the given criteria instead of being
        /// bound empty.
        /// </summary>
        public List(QueryLib.Q_Provider q_Provider)
        {
            InitializeComponent();
            this.ShowAsDailog = true;

            InitUI();

            this.providerInfoForQuery.ShowData(q_Provider);
        }
        /// <summary>
        /// Hides the reorder/default strip and the paging strip's export button; only InitUI calls
        /// this, in dialog mode.
        /// </summary>
        private void HideControl()
        {
            panelMoveIndex.Visible = false;
            tsPageSplit.ShowExportExcelButton(false);
        }
        public List()
        {
            InitializeComponent();
            this.ShowAsDailog = false;
            InitUI();

            this.providerInfoForQuery.DataBind();
            
        }
        /// <summary>
        /// The grid does not build its own columns, and it identifies rows by the hidden cId
        /// column, which GetSelectID and SelectRowByID depend on.
        /// </summary>
        protected override void InitUI()
        {
            this.panelShowQuery.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.UniqueColumn = this.cId;

            // The strip's buttons call back into this form's MoveDataIndex, SetDefault and
            // ClearDefault.
            this.tsMoveIndex.MoveDataIndex = new MoveIndexEvt(this.MoveDataIndex);
            this.tsMoveIndex.SetDefault = new SetDefaultEvt(this.SetDefault);
            this.tsMoveIndex.ClearDefault = new ClearDefaultEvt(this.ClearDefault);
            this.tsMoveIndex.ShowExportExcelButton(false);
            this.tsMoveIndex.ShowPrintButton(false);
            this.dgvList.PageChanger = this.tsPageSplit;
            // Reads come from the V_Providers view, while the index and default updates below
            // target the T_Providers table. Rows sort by RIndex first, which is the value
            // MoveDataIndex changes, then by FNo and FName.
            SelectDataSQL sql = new SelectDataSQL(DBTables.V_Providers);
            sql.GetWhere = new GetWhereEvt(this.GetWhere);
            sql.OrderBy = "RIndex,FNo,FName";
            this.dgvList.SelectDataSQL = sql;

            dgvList.ExportExcelName = this.labtitle.Text;

            if (this.ShowAsDailog)
            {
                this.HideControl();
            }
        }

        #endregion

        #region 窗体加载

        private void List_Load(object sender, EventArgs e)
        {
            DgvListDataBind();

            // If the given criteria match exactly one provider, the dialog returns it during Load
            // without any click, provided GetProvidersModel is set.
            if (this.ShowAsDailog && this.dgvList.Rows.Count == 1)
            {
                // Convert.ToInt32 throws if the hidden ID cell is null or not numeric.
                int id = Convert.ToInt32(this.dgvList.Rows[0].Cells[this.cId.Name].Value);
                GetReturnData(id);
            }

            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();

        }

        #endregion

        #region 条件
        protected override string GetWhere()
        {
            // Deleted rows are always excluded. The query control's fragment is appended directly,
            // so any fragment it returns must begin with its own connector, such as AND.
            string sqlWhere = " IsDel=0 ";
            sqlWhere += this.providerInfoForQuery.GetWhere();
            return sqlWhere;
        }
        #endregion

        #region 返回数据

        /// <summary>
        /// Loads the full model for the ID through V_ProvidersBLL, passes it to the callback, then
        /// sets DialogResult to OK and closes the form.
        /// </summary>
        private void GetReturnData(int id)
        {
            if (this.GetProvidersModel != null)
            {
                V_ProvidersBLL bll = new V_ProvidersBLL();
                this.GetProvidersModel(bll.GetModelByID(id));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// Rebinds the grid only for the OnSubmit message; every other message is ignored.
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.OnSubmit)
            {
                DgvListDataBind();
            }
        }

        #region 调整排序

        /// <summary>
        /// Does nothing when no row is selected. After a successful move the grid is rebound and
        /// the same ID is selected again, because the row's position in the RIndex order has
        /// changed.
        /// </summary>
        private void MoveDataIndex(IndexMoveDirection moveDirection)
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                try
                {
                    int id = this.dgvList.GetSelectID();
                    SelectDataSQL sql = new SelectDataSQL(DBTables.T_Providers);
                    sql.ID = id;
                    // Both a failed result and an exception end in an error message without
                    // rebinding, so the grid keeps its old order.
                    ExecuteInfo r = PublicMethods.MoveDataIndex(sql, moveDirection);
                    if (r.IsSuccessed)
                    {
                        DgvListDataBind();
                        this.dgvList.SelectRowByID(id);
                    }
                    else
                    {
                        this.ShowErrorMsg("修改失败！" + r.Message);
                    }
                }
                catch (Exception exp)
                {
                    this.ShowErrorMsg("修改失败！" + exp.ToString());
                }
            }
        }
        /// <summary>
        /// Unlike SetDefault, this needs no selection, because it clears the default flag across
        /// the whole table.
        /// </summary>
        private void ClearDefault()
        {
            try
            {
                ExecuteInfo r = PublicMethods.ClearDefaultOption(DBTables.T_Providers);
                if (r.IsSuccessed)
                {
                    DgvListDataBind();
                }
                else
                {
                    this.ShowErrorMsg("修改失败！" + r.Message);
                }
            }
            catch (Exception exp)
            {
                this.ShowErrorMsg("修改失败！" + exp.ToString());
            }
        }
        private void SetDefault()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                try
                {
                    // Marks the selected provider as the default, then rebinds so that the Tip1
                    // row color moves to that provider.
                    ExecuteInfo r = PublicMethods.SetDefaultOption(DBTables.T_Providers, this.dgvList.GetSelectID());
                    if (r.IsSuccessed)
                    {
                        DgvListDataBind();
                    }
                    else
                    {
                        this.ShowErrorMsg("修改失败！" + r.Message);
                    }
                }
                catch (Exception exp)
                {
                    this.ShowErrorMsg("修改失败！" + exp.ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// 打开明细窗口
        /// </summary>
        public override void OpenDetailWindow()
        {
            //若有被选中的行，弹出明细窗口
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                Modify f = new Modify(this.dgvList.GetSelectID());
                f.ShowDialog(this);
            }
        }

        #region 新增

        private void butNew_Click(object sender, EventArgs e)
        {
            Modify f = new Modify();
            f.ShowDialog(this);
        }

        #endregion

        #region 变色处理

        /// <summary>
        /// Locked rows get the Locked color and return early, so a row that is both locked and
        /// default shows as locked; a default row that is not locked gets Tip1. Both checks call
        /// ToString on the cell value and convert it, so a null IsLock or IsDef value throws.
        /// </summary>
        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            #region 变色处理

            if (e.RowIndex > -1
                    && e.RowIndex <= this.dgvList.Rows.Count - 1)
            {
                int isLock = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cIsLock.Name].Value.ToString());
                if (isLock == 1)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor
                        = VELRODEX.Core.SystemConfig.Colors.Locked;
                    return;
                }

                isLock = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cIsDef.Name].Value.ToString());
                if (isLock == 1)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor
                        = VELRODEX.Core.SystemConfig.Colors.Tip1;
                }
            }


            #endregion
        }
        #endregion

        #region 重置
        /// <summary>
        /// The designer wires the toolbar's refresh button here; it rebinds with the current query
        /// criteria.
        /// </summary>
        private void butReset_Click(object sender, EventArgs e)
        {
            DgvListDataBind();
        }
        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the number column of a data row acts on it: in list mode it opens
            // the detail form, and in dialog mode it returns the selected provider.
            if (e.RowIndex > -1 && e.ColumnIndex == this.cNo.Index && dgvList.GetSelectedRowIndex() > -1)
            {
                //作为对话框使用时返回数据，否则打开明细窗口
                if (!this.ShowAsDailog)
                {
                    this.OpenDetailWindow();
                }
                else
                {
                    GetReturnData(dgvList.GetSelectID());
                }
            }
        }

        private void tsbInportProviders_Click(object sender, EventArgs e)
        {
            // Opens the import form as a modal dialog owned by this list.
            InportProviders frm = new InportProviders();
            frm.ShowDialog(this);
        }
    }
}
