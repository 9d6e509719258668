/*
 * A sales income report form that shows one grid row per type, with Day, Week, Month, Quarter,
 * Year and All columns, for the date in datDay. The constructor sets the column text types. Load
 * binds the data, then applies the shared control style. The previous-day and next-day buttons
 * move the date by one day and query again, and closing the date drop-down also queries again.
 * Every query passes the picker's date to SaleIncomeReportBLL.GetData and binds the returned
 * DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.SaleOrder
{
    public partial class SaleIncomeReport : ListForm
    {
        #region 构造方法
        public SaleIncomeReport()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it overwrites the designer's column
            // TextType values and reads labtitle.Text.
            InitUI();
        }
        #endregion

        #region 菜单事件方法
        private void SaleIncomeReport_Load(object sender, System.EventArgs e)
        {
            DgvListDataBind();
            ClassLib.ControlStyle cs = new ClassLib.ControlStyle(this);
            cs.SetStyle();
        }
        #endregion

        #region 初始化界面
        protected override void InitUI()
        {
            cDay.TextType = TextType.Int;
            cWeek.TextType = TextType.Int;
            cMonth.TextType = TextType.Int;
            cQuarter.TextType = TextType.Int;
            cYear.TextType = TextType.Int;
            cAll.TextType = TextType.Int;

            //设置Excel导出时Sheet的名称
            dgvList.ExportExcelName = this.labtitle.Text;
        }
        #endregion

        #region 绑定数据到DataGridView
        protected override void DgvListDataBind()
        {
            VELRODEX.Core.SplashScreen.BeginDisplay(WaitTypes.Search);
            SaleIncomeReportBLL bll = new SaleIncomeReportBLL();
            DataTable dt = bll.GetData(datDay.Value);
            // The grid columns bind by DataPropertyName, so the table needs columns named
            // TypeName, Day, Week, Month, Quarter, Year and All.
            dgvList.DataSource = dt;
            VELRODEX.Core.SplashScreen.EndDisplay();
        }
        #endregion


        #region 窗体事件
        public override void GetMsg(EventMsgs msg, Object obj)
        {
        }

        protected override string GetWhere()
        {
            return "";
        }

        public override void OpenDetailWindow()
        {
        }
        #endregion

        #region DataGridView事件
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion      

        private void butPreviousDay_Click(object sender, EventArgs e)
        {
            // For example, the 10th becomes the 9th. Setting Value does not reload the grid here,
            // so the next line rebinds explicitly.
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
            DgvListDataBind();
        }

    }
}
