/*
 * Lists barcode templates from the Bar_Order table, showing only rows with IsDef=1, newest ID
 * first. The constructor builds the controls and then calls InitUI to set up the grid's query, and
 * Load binds the data and applies the style. The New button opens Modify with no ID. Clicking a
 * name cell calls OpenDetailWindow, which opens Modify with the selected row's ID. A
 * Refresh_Barcode message rebinds the list.
 */
using System;
using System.Windows.Forms;
using DRADELIN.Global;

namespace DRADELIN.Barcode
{
    /// <summary>
    /// [条码标签]
    /// </summary>
    public partial class List : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
       
        public List()
        {
            InitializeComponent();
            // InitUI reads cId and labtitle, so it must run after InitializeComponent has created
            // them.
            InitUI();
        }

        private void List_Load(object sender, EventArgs e)
        {
            DgvListDataBind();

            //加载控件样式
            var cs = new ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void InitUI()
        {
            //设置列表查询sql
            dgvList.AutoGenerateColumns = false;
            // cId is the hidden column bound to ID, and it is marked as the grid's unique column.
            dgvList.UniqueColumn = cId;
            cId.IsSystemColumn = true;
            dgvList.SelectDataSQL = new VELRODEX.Core.SelectDataSQL(VELRODEX.Core.DBTables.Bar_Order);
            dgvList.SelectDataSQL.GetWhere = GetWhere;
            dgvList.SelectDataSQL.OrderBy = "ID desc";
            dgvList.ExportExcelName = labtitle.Text;
        }

        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            (sender as DateTimePicker).CustomFormat = null;
        }

        /// <summary>
        /// 列表数据绑定
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(VELRODEX.Core.EventMsgs msg, object obj)
        {
            // Any other message is ignored.
            if (msg == VELRODEX.Core.EventMsgs.Refresh_Barcode)
            {
                DgvListDataBind();
            }
        }

        /// <summary>
        /// 列表数据查询条件
        /// </summary>
        protected override string GetWhere()
        {
            // The grid's query calls this through the GetWhere delegate set in InitUI.
            return "IsDef=1";
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void butNew_Click(object sender, EventArgs e)
        {
            // With no ID, Modify starts a new template; OpenDetailWindow passes an ID to edit an
            // existing one.
            Modify modifyForm = new Modify();
            GlobalData.MainForm.OpenDailog(modifyForm);
        }

        /// <summary>
        /// 详细
        /// </summary>
        public override void OpenDetailWindow()
        {
            // An index of -1 means no row is selected, so nothing opens.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int id = dgvList.GetSelectID();
                Modify modifyForm = new Modify(id);
                GlobalData.MainForm.OpenDailog(modifyForm);
            }
        }


        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so clicking a header never opens details.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cName.Index) { OpenDetailWindow(); }
            }
        }


    }
}
