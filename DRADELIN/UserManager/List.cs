/*
 * Shows a read-only, paged grid of users loaded from V_User and sorted by login name. The
 * constructor builds the designer controls first, then InitUI wires the grid's key column, pager
 * and query object. Load binds the data, and GetMsg rebinds it on user refresh or save messages.
 * Clicking a login name opens a modal Modify dialog for that row's id, and locked rows get a
 * distinct background.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.UserManager
{
    public partial class List : ListForm
    {
        public List()
        {
            InitializeComponent();
            // InitUI must come after InitializeComponent because it uses cId, tsPageSplit and
            // labtitle.
            InitUI();
        }

        #region 界面初始化

        private void List_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();

            ClassLib.ControlStyle cStyle = new ClassLib.ControlStyle(this);
            cStyle.SetStyle();

        }
        protected override void InitUI()
        {
            this.dgvList.AutoGenerateColumns = false;
            // The hidden cId column is the row key that GetSelectID reads in OpenDetailWindow.
            this.dgvList.UniqueColumn = cId;
            this.dgvList.PageChanger = tsPageSplit;
            SelectDataSQL selectDataSQL = new SelectDataSQL(VELRODEX.Core.DBTables.V_User);
            // The query object calls GetWhere for its filter.
            selectDataSQL.GetWhere = this.GetWhere;
            selectDataSQL.OrderBy = "LoginName";
            this.dgvList.SelectDataSQL = selectDataSQL;
            this.dgvList.ExportExcelName = this.labtitle.Text;

        }
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }
        #endregion
        #region 查询条件

        protected override string GetWhere()
        {
            return "";
        }

        #endregion

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Either message rebinds the grid so it reflects saved changes.
            if (msg == EventMsgs.RefreshUserInfo || msg == EventMsgs.SaveUser)
            {
                this.DgvListDataBind();
            }
        }

        public override void OpenDetailWindow()
        {
            // A result of -1 means no row is selected, so nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                int id = this.dgvList.GetSelectID();
                Modify model = new Modify(id);
                model.ShowDialog(this);
            }
        }

        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                // Reads the hidden cIsLock column; only a value of 1 changes the row color.
                int isLock = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                if (isLock == 1)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are skipped.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cLoginName.Index)
                {
                    this.OpenDetailWindow();
                }
            }
        }

    }
}
