/*
 * Lists purchase orders that are not closed and whose InStockProcess is not Processes.否, paged and
 * sorted by newest ActDate. The constructor builds the layout, then InitUI hands the grid a
 * SelectDataSQL whose GetWhere callback adds the query control's conditions to fixed filters. Load
 * and each billAdd or billOpen message rebind the grid. The in-stock button and clicks on the
 * number column open PurchaseInModify for the selected ID, while provider-column clicks open a
 * provider dialog.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.ClassLib;
using System.Data.SqlClient;
using System.Linq;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 功能描述：进货单列表[进货入库]
    /// </summary>
    public partial class PurchaseOrderList : ListForm
    {
        //初始化
        public PurchaseOrderList()
        {
            // InitializeComponent must run first, since InitUI uses the controls it creates.
            InitializeComponent();
            InitUI();
        }

        //窗体初始化
        protected override void InitUI()
        {
            orderInfoForQuery.DataBind();
            //绑定界面
            closeQueryPanel1.QueryPanel = panelTop;

            //设定查询重置的panel
            butReset.ResetPanel = panelQuery;

            // Only the designer columns are shown, and cID is set as the grid's unique column.
            dgvList.AutoGenerateColumns = false;
            dgvList.UniqueColumn = cID;
            cProviderID.IsSystemColumn = true;
            cID.IsSystemColumn = true;
            dgvList.PageChanger = tsPageSplit;
            // Rows come from V_PurchaseOrder, ordered by ActDate, then FNo, both descending.
            SelectDataSQL dataSql = new SelectDataSQL(DBTables.V_PurchaseOrder);
            dataSql.GetWhere = new GetWhereEvt(GetWhere);
            dataSql.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = dataSql;
            //导出标题设定
            dgvList.ExportExcelName = labtitle.Text;
        }

        private void PurchaseOrderList_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            new ControlStyle(this).SetStyle();
        }

        #region 数据操作

        /// <summary>
        /// 根据查询条件取得where
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            // The query control's string is appended with no separator added here.
            String strWhere = "IsClose=" + EnumManager.EToS(Is.No) + " and BillType='" + BillTypes.进货单 + "' and InStockProcess<>" + EnumManager.EToS(Processes.否);

            strWhere = strWhere + orderInfoForQuery.GetWhere();
            return strWhere;
        }

        //刷新Datagridview
        protected override void DgvListDataBind()
        {
            //绑定数据
            dgvList.DataBind();
        }


        //添加入库单的处理方法
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Other message kinds are ignored.
            if (msg == EventMsgs.billAdd || msg == EventMsgs.billOpen)
            {
                DgvListDataBind();
            }
        }

        //打开详细界面
        public override void OpenDetailWindow()
        {
            // With no row selected the index is -1 and nothing opens.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                double intID = dgvList.GetSelectID();

                GlobalData.MainForm.OpenWindow(new PurchaseInModify(intID));

            }

        }


        #endregion

        #region 事件

        private void butOutStock_Click(object sender, EventArgs e)
        {
            OpenDetailWindow();
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are skipped.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    OpenDetailWindow();
                }
                else if (e.ColumnIndex == cProviderName.Index)
                {
                    //供应商
                    if (dgvList.GetSelectedRowIndex() > -1)
                    {
                        // The provider ID is taken from the hidden cProviderID cell of the clicked
                        // row.
                        OpenDialog.ProviderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                    }
                }

            }



        }


        #endregion


    }
}
