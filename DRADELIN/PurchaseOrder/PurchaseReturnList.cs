/*
 * Lists purchase returns in a paged, read-only grid filtered by an embedded query control. The
 * constructors build the controls, then InitUI wires the grid's paging, table source, filter
 * callback and sort order, then the query control is filled. On load the grid binds, and it
 * rebinds again when the OnReturnSuccess message arrives. Clicking the number, purchase order or
 * provider column opens the matching detail window or dialog.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;
using System.Drawing.Printing;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 进货退货单列表界面
    /// </summary>
    public partial class PurchaseReturnList : ListForm
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public PurchaseReturnList()
        {
            // InitUI reads designer controls, so it must run after InitializeComponent.
            InitializeComponent();
            InitUI();
            qPurchaseReturn.DataBind();
        }

        /// <summary>
        /// Pre-fills the query control from the given conditions instead of its defaults.
        /// </summary>
        public PurchaseReturnList(Q_PurchaseReturn q_PurchaseReturn)
        {
            InitializeComponent();
            InitUI();
            qPurchaseReturn.DataBind(q_PurchaseReturn);
        }
        #endregion

        #region 初始化界面
        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            // Without this the grid would add a column for every field of the bound data, beside
            // the designer columns.
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.UniqueColumn = this.cID;

            this.cProviderID.IsSystemColumn = true;
            this.cID.IsSystemColumn = true;

            this.dgvList.PageChanger = this.tsPageSplit;
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.PurchaseReturn);
            // Passed as a delegate, so each bind and page change reads the query control's current
            // inputs.
            dgvList.SelectDataSQL.GetWhere = this.GetWhere;
            // Newest return date first; returns on the same date are ordered by number,
            // descending.
            dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
            dgvList.ExportExcelName = this.labtitle.Text;
        }
        #endregion

        #region 进货退货单列表_Load
        /// <summary>
        /// 进货退货单列表_Load
        /// </summary>
        private void PurchaseReturnList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }
        #endregion

        #region 获取查询条件
        /// <summary>
        /// 获取查询条件
        /// </summary>
        protected override string GetWhere()
        {
            // The fixed "1=1 " keeps the clause valid when the query control adds nothing.
            return "1=1 " + qPurchaseReturn.GetWhere();
        }
        #endregion

        #region 绑定列表数据
        /// <summary>
        /// 绑定列表数据
        /// </summary>
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }
        #endregion

        #region 消息处理
        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="obj">参数</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Other messages are ignored.
            if (msg == EventMsgs.OnReturnSuccess)
            {
                DgvListDataBind();
            }
        }
        #endregion

        #region 查看明细信息
        /// <summary>
        /// 查看明细信息
        /// </summary>
        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int id = this.dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new PurchaseReturnInfo(id));
            }
        }
        #endregion

        #region 点击列表单元格
        /// <summary>
        /// 点击列表单元格
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so header clicks open nothing.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cPurcharseOrderNo.Index)
                {
                    // The order ID comes from the hidden cPurchaseOrderID column of the clicked
                    // row.
                    OpenDialog.PurchaseOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cPurchaseOrderID.Name].Value));
                }
                else if (e.ColumnIndex == this.cProviderName.Index)
                {
                    if (this.dgvList.GetSelectedRowIndex() > -1)
                    {
                        OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cProviderID.Name].Value));
                    }
                }
            }
        }
        #endregion
    }
}
