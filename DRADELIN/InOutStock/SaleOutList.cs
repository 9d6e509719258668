/*
 * Shows sales outbound records in a read-only, paged grid that reads from the sale-out view,
 * filtered by the embedded query control and sorted newest first. Both constructors build the
 * designer layout and then call InitUI, which wires the pager, data source and query control; the
 * Load handler then binds the first page. A SaleOutDataChange message re-binds the grid. Clicks on
 * the outbound-number, sale-order-number or member-number column open a related window, using IDs
 * read from hidden columns.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 销售出库单列表
    /// </summary>
    public partial class SaleOutList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        #region System

        public SaleOutList()
		{
			InitializeComponent();
            InitUI();
		}

        /// <summary>
        /// 获取指定销售单号的销售列表（销售出库单界面引用）
        /// </summary>
        /// <param name="saleOrderNo">销售单号</param>
        public SaleOutList(string saleOrderNo)
        {
            InitializeComponent();
            InitUI();
            // This runs after InitUI has bound the query control, and the grid is not filled until
            // the Load handler runs.
            this.saleOutForQuery.SetSaleOrderNo(saleOrderNo);
        }

        #endregion 


        #region WindowForm

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            // With auto-generation off, the grid shows only the twelve designer columns, each
            // mapped through its DataPropertyName.
            this.dgvList.AutoGenerateColumns = false;
            //不显示的系统列
            this.cID.IsSystemColumn = true;
            this.cSaleOrderID.IsSystemColumn = true;
            this.cMemberID.IsSystemColumn = true;
            //唯一键
            this.dgvList.UniqueColumn = cID;
            
            //绑定分页控件
            this.dgvList.PageChanger = this.tsPageSplit;
            //绑定数据源控件
            this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.B_SaleOutView);
            // The data source gets its filter through this event, which returns the query
            // control's condition.
            this.dgvList.SelectDataSQL.GetWhere += new GetWhereEvt(this.GetWhere);
            //设置默认排序
            this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";

            //设置Excel文件名，方便导出Excel
            this.dgvList.ExportExcelName = this.labtitle.Text;

            this.saleOutForQuery.DataBind();
        }

        private void SaleOutList_Load(object sender, EventArgs e)
        {
            // Binding waits for Load, so a sale order number passed to the constructor is already
            // in the query control.
            this.DgvListDataBind();
            ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        protected override string GetWhere()
        {
            return this.saleOutForQuery.GetWhere();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            // Every other message is ignored, so only a sale-out data change reloads the current
            // query.
            if (msg == EventMsgs.SaleOutDataChange)
            {
                this.DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // A value of -1 means no row is selected, so no detail window opens.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                GlobalData.MainForm.OpenWindow(new SaleOutInfo(Convert.ToInt32(dgvList.GetSelectID())));
            }
        }

        #endregion 

        #region 事件

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have RowIndex -1 and do nothing.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    //打开明细
                    OpenDetailWindow();

                }
                //打开会员窗口
                else if (e.ColumnIndex == this.cMemberNo.Index)
                {
                    if (dgvList.GetSelectedRowIndex() > -1)
                    {
                        // The ID comes from the clicked row's hidden cMemberID cell, found by
                        // column name, so that column must stay in the grid even while it is
                        // invisible.
                        DRADELIN.Global.OpenDialog.MemberDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cMemberID.Name].Value));
                    }

                }
                else if (e.ColumnIndex == this.cSaleOrderNo.Index)
                {
                    if (dgvList.GetSelectedRowIndex() > -1)
                    {
                        DRADELIN.Global.OpenDialog.SaleOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderID.Name].Value));
                    }
                }
            }
        }

        #endregion 

    }
}
