using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.Goods
{
    /// <summary>
    /// 一个物品在一个仓库中某一质量的出入库明细
    /// </summary>
    public partial class GoosInOutStockDetail : ListForm
    {
        /// <summary>
        /// The goods, quality and warehouse IDs are fixed at construction and pick the single stock
        /// line whose history this form lists.
        /// </summary>
        private int _goodsID;
        private int _qualityID;
        private int _stockID;

        public GoosInOutStockDetail(int goodsID, int qualityID, int stockID)
        {
            InitializeComponent();
            _goodsID = goodsID;
            _qualityID = qualityID;
            _stockID = stockID;
            InitUI();
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cInMoneyAmount.IsAmountValue = true;
            this.cOutMoneyAmount.IsAmountValue = true;

            this.dgvList.AutoGenerateColumns = false;
            this.cID.IsSystemColumn = true;
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_GoodsInOutStockDetail);
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            // Rows run by action date, with ID breaking ties so entries on the same day keep a
            // stable order.
            selectSql.OrderBy = "ActDate,ID";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void GoosInOutStockDetail_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        protected override string GetWhere()
        {
            // All three ID conditions are always present, so each optional condition below starts
            // with " and".
            string where = "GoodsID=" + _goodsID + " and QualityID=" + _qualityID + " and StockID=" + _stockID;
            // The bill number is matched anywhere within FNo. Single quotes are doubled so they
            // stay inside the quoted literal.
            if (this.tBillNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tBillNo.Text.Replace("'", "''") + "%'";
            }
            // The begin and end dates are checked separately, so either bound may be used alone.
            // Both bounds are inclusive.
            if (this.dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            }
            if (this.dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + this.dateActDate.EndDateToQuery();
            }
            return where;
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only a stock quantity refresh rebinds this list; other messages are ignored.
            if (msg == EventMsgs.RefreshStockQuantity)
            {
                this.DgvListDataBind();
            }
        }

        /// <summary>
        /// 打开物品信息
        /// </summary>
        public override void OpenDetailWindow()
        {
            // This always opens the item the form was built for, whichever row is selected.
            OpenDialog.GoodsDlg(_goodsID);
        }
    }
}
