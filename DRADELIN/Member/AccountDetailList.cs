/*
 * Shows one member's account movements in a paged grid, with the member's number, name, dates,
 * points and balance above it. The constructor stores the member ID, configures the grid's query
 * through InitUI, loads the grid, and then fills the header through ShowInfo. The grid's filter
 * comes from GetWhere, which reads _memberID and the date range, so the ID must be set before any
 * binding. GetMsg refreshes both header and grid when member, account or top-up events arrive.
 * Clicking a row's number opens the editor that matches that entry's origin.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.Member
{
    public partial class AccountDetailList : ListForm
    {
        /// <summary>
        /// Member whose entries are listed; 0 or less skips the header lookup and disables both
        /// toolbar actions.
        /// </summary>
        private int _memberID;

        public AccountDetailList(int id)
        {
            InitializeComponent();
            _memberID = id;
            // InitUI must run before the first DgvListDataBind, since it attaches the SQL and the
            // GetWhere callback the grid binds with.
            InitUI();
            DgvListDataBind();
            if (_memberID > 0)
            {
                ShowInfo();
            }
        }

        private void AccountDetailList_Load(object sender, EventArgs e)
        {
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 读取会员信息并显示
        /// </summary>
        private void ShowInfo()
        {
            V_MembersBLL bll = new V_MembersBLL();
            V_MembersModel model = bll.GetModelByID(_memberID);
            if (model == null)
            {
                // An unknown member closes the form rather than showing an empty header.
                base.NoDataAndClose();
                return;
            }
            // For example, a window text of 会员账户明细 and member number M001 gives "会员账户明细-M001".
            string title = this.Text + "-" + model.FNo;
            base.SetWindowTitle(title);
            BindData(model);
        }

        private void BindData(V_MembersModel v_MembersModel)
        {
            labMemberNo.Text = v_MembersModel.FNo;
            labMemberName.Text = v_MembersModel.FName;
            labRegisteDate.Text = v_MembersModel.RegisteDate.ShortDate();
            labMaturityDate.Text = v_MembersModel.MaturityDate.ShortDate();
            labCPoint.Text = v_MembersModel.CPoints.ToString();
            labCPrice.Text = v_MembersModel.CAccountMoney.ToString();
        }

        protected override void InitUI()
        {
            // Reset clears the query panel's controls, here the date range.
            butReset.ResetPanel = panelQuery;
            // These hidden columns hold the row ID, batch ID and bill type that OpenDetailWindow
            // reads; marking them as system columns keeps them out of the user's view.
            cId.IsSystemColumn = true;
            cBatchInID.IsSystemColumn = true;
            cBillType.IsSystemColumn = true;
            dgvList.AutoGenerateColumns = false;
            dgvList.UniqueColumn = cId;
            dgvList.AllowUserToSetColumnInfo = false;
            dgvList.PageChanger = tsPageSplit;
            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_MemberAccountDetail);
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            // Newest business date first; entries on the same date are ordered by most recent add
            // time.
            selectSql.OrderBy = "ActDate desc,AddTime desc";
            dgvList.SelectDataSQL = selectSql;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            switch (msg)
            {
                case EventMsgs.MemberModify:
                case EventMsgs.MemberAccountAdd:
                case EventMsgs.MemberAccountModify:
                case EventMsgs.InMoneyAdd:
                case EventMsgs.InMoneyModify:
                    {
                        // Any of these events may change the balance or the entries, so the header
                        // and the grid are both reloaded.
                        V_MembersBLL bll = new V_MembersBLL();
                        V_MembersModel model = bll.GetModelByID(_memberID);
                        if (model == null)
                        {
                            base.NoDataAndClose();
                            return;
                        }
                        BindData(model);
                        DgvListDataBind();
                        break;
                    }
            }
        }

        protected override string GetWhere()
        {
            // For member 12 with only a begin date set, this yields "MemberID=12 and ActDate>="
            // followed by BeginDateToQuery's text; an unset bound adds no clause.
            string where = "MemberID=" + _memberID.ToString();
            if (dateActDate.BeginValueIsEffect())
            {
                where = where + " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                where = where + " and ActDate<=" + dateActDate.EndDateToQuery();
            }
            return where;
        }

        public override void OpenDetailWindow()
        {
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int id = dgvList.GetSelectID();
                if (id > 0)
                {
                    DataGridViewRow row = dgvList.Rows[dgvList.CurrentRow.Index];
                    // Opening-balance entries go to their own editor and skip the batch check.
                    if (row.Cells[cBillType.Name].Value.ToString() == MemberAccountBillTypes.Init.ToString())
                    {
                        InitAccountModify initForm = new InitAccountModify(id);
                        GlobalData.MainForm.OpenDailog(initForm);
                        return;
                    }
                    int batchInID = Convert.ToInt32(row.Cells[cBatchInID.Name].Value);
                    // A batch ID of 0 or less means the entry was not created by a batch top-up,
                    // so the single-entry editor opens; otherwise the batch form opens as a
                    // window, not a dialog.
                    if (batchInID <= 0)
                    {
                        AccountModify accountForm = new AccountModify(id);
                        GlobalData.MainForm.OpenDailog(accountForm);
                        return;
                    }
                    InMoneyBatchModify batchForm = new InMoneyBatchModify(batchInID);
                    GlobalData.MainForm.OpenWindow(batchForm);
                }
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1; only the number link column opens details.
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                OpenDetailWindow();
            }
        }

        private void tsbAccountManager_Click(object sender, EventArgs e)
        {
            if (_memberID > 0)
            {
                // The number and name come from labels that BindData filled in.
                AccountModify form = new AccountModify(_memberID, labMemberNo.Text, labMemberName.Text);
                GlobalData.MainForm.OpenDailog(form);
            }
        }

        private void butInMoney_Click(object sender, EventArgs e)
        {
            if (_memberID > 0)
            {
                InMoneyModify form = new InMoneyModify(_memberID);
                GlobalData.MainForm.OpenDailog(form);
            }
        }
    }
}
