/*
 * Shows sales-return stock-in records in a read-only, paged grid that is filtered by the
 * qSaleReturnIn query control. The constructor builds the controls and then configures the grid's
 * query source, and the Load event runs the first data bind. Each bind calls back into GetWhere
 * for the current filter text. Clicking a link cell opens the related record, using IDs held in
 * hidden columns of the same row.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Drawing2D;

using DRADELIN.Global;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.ClassLib;
using DRADELIN.QueryLib.UI;
using DRADELIN.SaleOrder;


namespace DRADELIN.InOutStock
{
    public partial class SaleOrderReturnInList : ListForm
    {
        #region 字段

        #endregion 字段

        #region 构造函数

        public SaleOrderReturnInList()
        {
            InitializeComponent();
            // InitUI must follow InitializeComponent because it configures the controls that the
            // designer creates.
            InitUI();
        }

        #endregion 构造函数

        #region 初始化界面

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            this.dgvList.AutoGenerateColumns = false;//不自动生成列

            // These hidden ID columns hold the keys that the cell-click handlers read.
            cID.IsSystemColumn = true;
            cSaleOrderReturnID.IsSystemColumn = true;
            cMemberID.IsSystemColumn = true;
            cSaleOrderID.IsSystemColumn = true;

            this.dgvList.UniqueColumn = this.cID;

            qSaleReturnIn.DataBind();

            this.dgvList.PageChanger = tsPageSplit;
            SelectDataSQL NodeSql = new SelectDataSQL(DBTables.SaleReturnIn);
            // GetWhere is passed as a delegate, so the filter is read fresh on every bind rather
            // than captured once here.
            NodeSql.GetWhere = new GetWhereEvt(GetWhere);
            // Newest records come first, and FNo orders records that share the same date.
            NodeSql.OrderBy = "ActDate desc,FNo desc";
            this.dgvList.SelectDataSQL = NodeSql;//sql语句必须在DataGridView绑定数据前设置。

            this.dgvList.ExportExcelName = this.labtitle.Text;

         }

        #endregion 初始化界面

        #region 窗体加载事件

        private void SaleOrderReturnInList_Load(object sender, EventArgs e)
        {
            // The first query runs here on Load, after InitUI has set up the SQL source.
            DgvListDataBind();

            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        #endregion


        protected override string GetWhere()
        {

            return qSaleReturnIn.GetWhere();
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();//绑定数据 
        }


        #region 打开详细窗口
        public override void OpenDetailWindow()
        {
            // A value of -1 means no row is selected, so nothing opens.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                GlobalData.MainForm.OpenWindow(new SaleReturnInInfo(Convert.ToInt32(this.dgvList.GetSelectID())));
            }
        }
        #endregion

        #region 接收消息

        public override void GetMsg(EventMsgs msg, object obj)
        {
            switch (msg)
            {
                case EventMsgs.RefreshLookForm:
                    DgvListDataBind();
                    break;
                default:
                    break;
            }
        }
        #endregion




        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which must not open any window.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cMemberNo.Index)
                {
                    OpenDialog.MemberDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cMemberID.Name].Value));
                }
                else if (e.ColumnIndex == this.cSaleOrderNo.Index)
                {
                    OpenDialog.SaleOrderDlg(Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderID.Name].Value));
                }
                else if (e.ColumnIndex == this.cSaleOrderReturnNo.Index)
                {
                    // This column is bound to SourceBillID, the return bill that this stock-in
                    // record came from.
                    int ID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderReturnID.Name].Value);
                    GlobalData.MainForm.OpenWindow(new ReturnGoodsInfo(ID));
                }
            }

        }

    }
}
