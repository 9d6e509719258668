/*
 * Shows a paged, read-only grid of purchase orders and sends clicks on it to other windows. Either
 * constructor builds the designer controls, wires the grid in InitUI, and then fills the query
 * panel, with its defaults or with a passed-in condition object. The Load handler then binds the
 * grid. Each bind reads the V_PurchaseOrder view, filtered by GetWhere and sorted by date and then
 * by number, both descending. GetMsg rebinds when other windows report a refresh or a save, and
 * the link columns open order details, supplier, stock-in or payment lists for the clicked row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.QueryLib;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// ///进货单列表
    /// </summary>
    public partial class List : ListForm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public List()
        {
            // InitializeComponent must run first, because InitUI and the query panel use the
            // designer-created controls, which are null until then.
            InitializeComponent();

            InitUI();

            this.orderInfoForQuery.DataBind();
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="q_PurchaseOrder"></param>
        public List(Q_PurchaseOrder q_PurchaseOrder)
        {
            InitializeComponent();

            InitUI();

            // Loads the caller's conditions into the query panel instead of calling DataBind, so
            // the first grid load is already filtered by them.
            this.orderInfoForQuery.ShowData(q_PurchaseOrder);
        }
        #endregion

        #region 初始化控件
        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            //查询界面
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            this.dgvList.AutoGenerateColumns = false;
            // Sets the hidden ID column as the grid's unique column; the handlers below take the
            // row's id from GetSelectID.
            this.dgvList.UniqueColumn = this.cID;
            this.cProviderID.IsSystemColumn = true;
            this.cID.IsSystemColumn = true;
            // The designer typed these link columns as strings; they are switched to currency
            // amounts here to match the other money columns.
            this.cInStockMoney.TextType = TextType.CurrencyType;
            this.cInStockMoney.IsAmountValue = true;
            this.cHavePayMoney.TextType = TextType.CurrencyType;
            this.cHavePayMoney.IsAmountValue = true;
            this.cTotalMoney.IsAmountValue = true;
            this.cPurchaseCost.IsAmountValue = true;
            //配置分页
            this.dgvList.PageChanger = this.tsPageSplit;
            //配置数据源
            this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.V_PurchaseOrder);
            // The grid is given GetWhere as a callback, so each bind builds its filter from the
            // query panel's values at that moment.
            this.dgvList.SelectDataSQL.GetWhere = this.GetWhere;
            //排序
            this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";

            //导出Excel
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }
        #endregion

        #region  加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void List_Load(object sender, EventArgs e)
        {
            //数据绑定
            this.DgvListDataBind();

            //设置界面样式
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        #endregion
       
        #region ListForm 成员方法的实现
        /// <summary>
        /// /查询条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            // Every query is limited to purchase-order bills. The panel's fragment is appended
            // with no separator, so it must carry its own leading connector, and an empty fragment
            // leaves only the bill-type filter.
            string strWhere = "BillType='" + BillTypes.PurchaseOrder + "'";
            strWhere += this.orderInfoForQuery.GetWhere();
            return strWhere;
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any other message is ignored, and the grid keeps its current rows.
            if (msg == EventMsgs.Refresh ||
                    msg == EventMsgs.SaveSuccess ||
                    msg == EventMsgs.OpenQueryEdit ||
                    msg == EventMsgs.OpenQueryInfo)
            {
                this.DgvListDataBind();
            }
        }
        #endregion

        #region 详细
        /// <summary>
        /// 详细
        /// </summary>
        public override void OpenDetailWindow()
        {
            // An index of -1 means no row is selected, so nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int id = this.dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new Info(id));
            }
        }
        #endregion

        #region  新增
        /// <summary>
        /// /新增
        /// </summary>
        private void butNew_Click(object sender, EventArgs e)
        {
            GlobalData.MainForm.OpenWindow(new Modify());
        }
        #endregion

        #region 单击数据行
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and a non-positive id means no saved order is
            // selected, so clicks in either case do nothing.
            if (e.RowIndex > -1 && this.dgvList.GetSelectID() > 0)
            {
                //详细
                if (e.ColumnIndex == this.cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                //供应商
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cProviderID.Name].Value));
                }
                //进货明细
                else if (e.ColumnIndex == this.cInStockMoney.Index)
                {
                    // A zero or negative amount opens nothing; only a positive value, e.g. 120.50,
                    // opens the stock-in list filtered by this order's number.
                    if (Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cInStockMoney.Name].Value) > 0)
                    {
                        Q_PurchaseIn q = new Q_PurchaseIn();
                        q.PurchaseOrderNo = this.dgvList.Rows[e.RowIndex].Cells[this.cNo.Name].Value.ToString();

                        GlobalData.MainForm.OpenWindow(new InOutStock.PurchaseInList(q));
                    }
                }
                //付款明细
                else if (e.ColumnIndex == this.cHavePayMoney.Index)
                {
                    // Same rule as the stock-in column: the payment list opens only when the paid
                    // amount is above zero.
                    if (Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cHavePayMoney.Name].Value) > 0)
                    {
                        Q_PayMoney q = new Q_PayMoney();
                        q.PurchaseOrderNo = this.dgvList.Rows[e.RowIndex].Cells[this.cNo.Name].Value.ToString();

                        GlobalData.MainForm.OpenWindow(new PayMoneyDetailList(q));
                    }
                }
            }
        }
        #endregion
      
        #region 新增费用
        /// <summary>
        /// 新增费用
        /// </summary>
        private void tsbAddCost_Click(object sender, EventArgs e)
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int id = this.dgvList.GetSelectID();
                // Opens the cost editor for the selected order's id; with no selection the button
                // does nothing.
                PurchaseCostModify pcm = new PurchaseCostModify(id, 0);
                GlobalData.MainForm.OpenDailog(pcm);
            }
        }
        #endregion
    }
}
