/*
 * Shows a goods profit report as a grid of sales, outbound and profit amounts per goods type over
 * day, week, month, quarter and year. The constructor sets up the grid, Load fills it, and the
 * previous-day, next-day and date-picker controls change or read datDay and then reload. Every
 * reload goes through DgvListDataBind, which gets a DataTable from GoodsProfitReportBLL using only
 * the chosen date and binds it whole. The DataPropertyName values of the columns must match that
 * table's column names.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using System.Data;
using DRADELIN.ClassLib;

namespace DRADELIN.SaleOrder
{
    public partial class GoodsProfitReport : ListForm
    { 

        public GoodsProfitReport()
        {
            InitializeComponent();

            // InitUI has to run after InitializeComponent because it sets properties on the
            // columns that the designer creates.
            InitUI();
        }
        private void GoodsProfitReport_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            controlStyle.SetStyle();
        }

        #region 基本方法
        protected override void InitUI()
        {

            // The fifteen amount columns switch to price formatting, while cTypeID stays hidden
            // and is marked as a system column.
            cTypeID.IsSystemColumn = true;
            cAddDay.TextType = VELRODEX.Core.TextType.Pricetext;
            cAddWeek.TextType = VELRODEX.Core.TextType.Pricetext;
            cAddMonth.TextType = VELRODEX.Core.TextType.Pricetext;
            cAddQuarter.TextType = VELRODEX.Core.TextType.Pricetext;
            cAddYear.TextType = VELRODEX.Core.TextType.Pricetext;
            cMinusDay.TextType = VELRODEX.Core.TextType.Pricetext;
            cMinusWeek.TextType = VELRODEX.Core.TextType.Pricetext;
            cMinusMonth.TextType = VELRODEX.Core.TextType.Pricetext;
            cMinusQuarter.TextType = VELRODEX.Core.TextType.Pricetext;
            cMinusYear.TextType = VELRODEX.Core.TextType.Pricetext;
            cBalanceDay.TextType = VELRODEX.Core.TextType.Pricetext;
            cBalanceWeek.TextType = VELRODEX.Core.TextType.Pricetext;
            cBalanceMonth.TextType = VELRODEX.Core.TextType.Pricetext;
            cBalanceQuarter.TextType = VELRODEX.Core.TextType.Pricetext;
            cBalanceYear.TextType = VELRODEX.Core.TextType.Pricetext;
            dgvList.ExportExcelName = labtitle.Text;

            // The start indexes 1, 6 and 11, each spanning five columns, follow the designer's
            // column order: index 0 is cTypeName, 1–5 are the Add columns, 6–10 the Minus columns
            // and 11–15 the Balance columns. Reordering the columns would put these headers in the
            // wrong place.
            dgvList.AddSpanHeader(1, 5, "物品销售金额");
            dgvList.AddSpanHeader(6, 5, "物品出库金额");
            dgvList.AddSpanHeader(11, 5, "物品利润");
        }

        protected override void DgvListDataBind()
        {
            SplashScreen.BeginDisplay(WaitTypes.WaitCursor);
          
            GoodsProfitReportBLL pr = new GoodsProfitReportBLL ();
            DataTable dt = pr.GetData(datDay.Value);
            dgvList.DataSource = dt;
            SplashScreen.EndDisplay();
        }


        public override void GetMsg(EventMsgs msg, object obj)
        {
        }

        protected override string GetWhere()
        {

            string where = "";
            return where;
        }

        public override void OpenDetailWindow()
        {
          
        }

        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
        }

        #region 日期切换
        private void butPreviousDay_Click(object sender, EventArgs e)
        {

            // AddDays(-1) handles month and year boundaries, and the grid reloads right away for
            // the new date.
            datDay.Value = datDay.Value.AddDays(-1);

            DgvListDataBind();
        }
        private void butNextDay_Click(object sender, EventArgs e)
        {
            datDay.Value = datDay.Value.AddDays(1);

            DgvListDataBind();
        }
        private void datDay_CloseUp(object sender, EventArgs e)
        {

            // The grid reloads whenever the picker's dropdown closes, even if the date did not
            // change.
            DgvListDataBind();
        }

        #endregion





    }
}
