/*
 * Shows return-in-stock records in a paged, read-only grid whose rows come from a SelectDataSQL on
 * t_Lcd_OperateRequstReturn. The where clause is taken from the query control when the grid binds,
 * and rows are sorted newest first. Each constructor must run InitializeComponent, then InitUI,
 * before filling the query control; the grid is bound on Load. Clicking one of the three link
 * columns opens a detail window keyed by a hidden ID column of that row. GetMsg rebinds the grid
 * when records are added or deleted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using DRADELIN.Global;
using DRADELIN.ClassLib;
 
using DRADELIN.QueryLib;

 

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 显示归还入库单列表的窗体类
    /// </summary>
    public partial class OperateRequstReturnInStockList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        public OperateRequstReturnInStockList()
        {
            InitializeComponent();
            // InitUI wires controls that InitializeComponent creates, so it has to run second.
            InitUI();
            this.qOperateRequstReturnInStock.DataBind();
        }
 
        public OperateRequstReturnInStockList(Q_PurchaseIn q_PurchaseIn)
        {
            InitializeComponent();
            InitUI();
            // Unlike the default constructor, which calls DataBind, this overload fills the query
            // control from the passed condition object.
            this.qOperateRequstReturnInStock.ShowData(q_PurchaseIn);
        }

        #region 窗体状态=====================================================

        /// <summary>
        /// 进行窗体的初始化设置
        /// </summary>
        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            // 设置DataGridView
            this.dgvList.AutoGenerateColumns = false;
            // The three hidden ID columns feed the cell-click handler and OpenDetailWindow.
            this.cID.IsSystemColumn = true;
            this.cRequstID.IsSystemColumn = true;
            this.cRequstReturnID.IsSystemColumn = true;
            // cID is the grid's unique column; OpenDetailWindow converts GetSelectID() to an int
            // to open the detail form.
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;
            VELRODEX.Core.SelectDataSQL sqlAccount = new VELRODEX.Core.SelectDataSQL(VELRODEX.Core.DBTables.t_Lcd_OperateRequstReturn);
            // A delegate is passed rather than a string, so the where clause is built from the
            // query control's current input each time the SQL runs.
            sqlAccount.GetWhere = new VELRODEX.Core.GetWhereEvt(GetWhere);
            // Example: two records on the same ActDate sort by FNo, the higher number first.
            sqlAccount.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = sqlAccount;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }
        
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void OperateRequstReturnInList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle styc = new ControlStyle(this);
            styc.SetStyle();
        }
  
        /// <summary>
        /// 获取where条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            return this.qOperateRequstReturnInStock.GetWhere();
        }

        /// <summary>
        /// 重写绑定DataGridView的方法
        /// </summary>
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 打开详细窗体
        /// </summary>
        public override void OpenDetailWindow()
        {
            // A value of -1 means no row is selected, so nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                GlobalData.MainForm.OpenWindow(new OperateRequstReturnInInfo(Convert.ToInt32(this.dgvList.GetSelectID())));
            }
        }

        /// <summary>
        /// 消息反馈函数
        /// </summary>
        /// <param name="msg">消息标识</param>
        /// <param name="obj">传递过来的消息实体</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any other message is ignored and the grid keeps its current rows.
            if (msg == EventMsgs.OperateRequstReturnInStockAdded || msg == EventMsgs.StockInDeleted)
            {
               //只要有数据发送变化，这里就要进行数据的更新操作，显示对应发生的变化
                this.DgvListDataBind();
            }
        }

        /// <summary>
        /// 选中行改变
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, which would otherwise trigger sorting and a
            // detail open together.
            if (e.RowIndex > -1 && this.dgvList.GetSelectedRowIndex() > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {//入库单号
                    OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cRequstNo.Index)
                {//领用单号
                    // The ID is read from the clicked row, not from GetSelectID, since that
                    // returns the record's own ID.
                    int ReqID = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cRequstID.Name].Value);
                    GlobalData.MainForm.OpenWindow(new DRADELIN.StockManage.OperateRequstInfo(ReqID));
                }
                else if (e.ColumnIndex == this.cRequstReturnNo.Index)
                {//归还单号
                    int ReqID = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cRequstReturnID.Name].Value);
                    GlobalData.MainForm.OpenWindow(new DRADELIN.StockManage.OperateRequstReturnInfo(ReqID));
                }
            }
        }
        #endregion=====================================================

    }
}
