/*
 * Lists members' opening account entries in a paged, read-only grid. The constructor builds the
 * controls, InitUI wires the grid to its view, pager and the GetWhere filter, and the Load handler
 * runs the first query. GetWhere combines the init-money bill type with the member criteria from
 * the query control. Clicking a member number opens that member's record, while clicking an amount
 * or Modify opens the edit dialog for the selected row. Rows whose IsLock value is 1 are painted
 * in the locked color.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;


using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.ButtonEx;

using DRADELIN.QueryLib.UI;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员预付款列表
    /// </summary>
    public partial class InitAccountList : ListForm
    {
        public InitAccountList()
        {
            // InitUI uses designer-created controls, so it must run after InitializeComponent.
            InitializeComponent();



            InitUI();
            memberInfoForQuery.DataBind();
        }


        #region -----事件-----

        //--窗体加载时
        private void InitAccountList_Load(object sender, EventArgs e)
        {
            // The grid's query source was set in InitUI during construction, so binding here
            // already has its SQL, filter and pager.
            DgvListDataBind();

            DRADELIN.ClassLib.ControlStyle PSD = new DRADELIN.ClassLib.ControlStyle(this);
            PSD.SetStyle();
        }

        #endregion



        #region -----基类重载方法-----
        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;


            //显示格式

            cPrice.TextType = VELRODEX.Core.TextType.Price;


            //--列表：禁止自动生成列、设置唯一列、WHERE方法
            dgvList.AutoGenerateColumns = false;
            dgvList.UniqueColumn = cId;
            dgvList.PageChanger = tsPageSplit;
            // Rows come from the VMemberInitAccount view, newest ActDate first, with ties ordered
            // by FNo descending.
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.VMemberInitAccount);
            dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(GetWhere);//设置查询where条件
            dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
            dgvList.ExportExcelName = this.labtitle.Text;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Reloads the list after an edit, a delete or a new member (who gets an opening entry)
            // so the grid matches the stored entries.
            if (msg == EventMsgs.EditSucceed || msg == EventMsgs.DeleteSucceed || msg == EventMsgs.MemberAdd)
            {
                DgvListDataBind();
            }
        }

        protected override string GetWhere()
        {
            // The filter starts as BillType='InitMoney' (the enum name from ToString). The member
            // condition is appended without any separator, so its returned text is concatenated
            // as-is.
            string sWhere = "BillType='" + MemberAccountBillTypes.InitMoney.ToString() + "'";          

            sWhere += memberInfoForQuery.GetMemberWhere();
            
            return sWhere.ToString();
        }

        public override void OpenDetailWindow()
        {
            // Does nothing when no row is selected.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int id = dgvList.GetSelectID();
                InitAccountModify wra = new InitAccountModify(id);
                // Modal, so the list stays blocked until the edit dialog closes.
                wra.ShowDialog(this);
            }
        }
        #endregion

        #region -----行设色----

        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Skips the header row (-1) and any index past the last row.
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                // Reads the hidden cIsLock cell. Only the value 1 recolors the row, and any other
                // value keeps the default back color.
                int lck = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                if (lck == 1)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = VELRODEX.Core.SystemConfig.Colors.Locked;
                }
            }
        }
        #endregion

        #region -----修改------
        private void butModify_Click(object sender, EventArgs e)
        {
            OpenDetailWindow();
        }
        #endregion

        #region -----键盘、单击、双击等事件------

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    //查看会员档案
                    if (dgvList.GetSelectedRowIndex() > -1)
                    {
                        // The member id comes from the clicked row's hidden cMemberID column.
                        int mid = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cMemberID.Name].Value);
                        DRADELIN.Global.OpenDialog.MemberDlg(mid);
                    }
                }
                else if (e.ColumnIndex == cPrice.Index)
                {
                    OpenDetailWindow();
                }
            }
        }
        #endregion

        #region ---初始化导入---

        private void tsbInportInitMoney_Click(object sender, EventArgs e)
        {
            DRADELIN.Member.InportInitMoney m = new DRADELIN.Member.InportInitMoney();
            // Shown modally, and this handler does not rebind the grid afterwards.
            m.ShowDialog(this);
        }
        #endregion

    }
}
