/*
 * Lists members from the V_Members view in a paged grid and works in two modes: a normal list that
 * opens edit, point and account windows, and a query dialog that hands chosen members to the
 * GetMembersModel callback. InitUI wires the grid to the pager and to GetWhere, and both
 * constructors set the mode flags before calling it. Picked members' ids are added to _idStr and
 * their rows removed, so GetWhere leaves them out of later queries. In single-select dialog mode,
 * picking a member closes the form with DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using System.Collections.Generic;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.QueryLib.UI;
using DRADELIN.Global;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.BLL;
using DRADELIN.ClassLib;

namespace DRADELIN.Member
{
    /// <summary>
    /// 会员列表
    /// </summary>
    public partial class List : ListForm
    {
        /// <summary>
        /// 是否获取会员信息
        /// </summary>
        public GetMembersModel GetMembersModel;
        /// <summary>
        /// 是否弹出查询窗口
        /// </summary>
        protected bool IsQueryDlg { get; set; }

        /// <summary>
        /// 是否只选择一个会员
        /// </summary>
        protected bool SelectOneMember { get; set; }

        /// <summary>
        /// Comma-separated member ids to leave out of the grid. It starts from q_Member.MemberIDs
        /// and grows as members are picked in multi-select mode.
        /// </summary>
        private string _idStr = "";
        
        /// <summary>
        /// 查询弹出时
        /// </summary>
        /// <param name="q_Member"></param>
        public List(QueryLib.Q_Member q_Member)
        {
            // IsQueryDlg and SelectOneMember must be set before InitUI, because InitUI branches on
            // IsQueryDlg and HideControl reads SelectOneMember.
            InitializeComponent();
            this.IsQueryDlg = true;
            this.SelectOneMember = q_Member.SelectOne;
            InitUI();

            _idStr = q_Member.MemberIDs;
            memberInfoForQuery.ShowData(q_Member);
        }

        private void HideControl()
        {
            // The check column, select button and its separator are shown only for multi-select
            // dialogs; single-select dialogs pick by clicking the number link instead.
            this.cChecked.Visible = !SelectOneMember;
            this.butSelect.Visible = !SelectOneMember;
            this.tssOk.Visible = !SelectOneMember;

            tsPageSplit.ShowExportExcelButton(false);
        }
        /// <summary>
        /// 普通显示的时候
        /// </summary>
        public List()
        {
            InitializeComponent();
            this.IsQueryDlg = false;
            this.SelectOneMember = true;
            InitUI();
            // In normal mode the query control binds its own data; dialog mode fills it from
            // q_Member instead.
            this.memberInfoForQuery.DataBind();
        }

        private void List_Load(object sender, EventArgs e)
        {
            DgvListDataBind();
            //如果只需要选择一条  && 记录数只有一条，直接返回
            if (this.IsQueryDlg && this.SelectOneMember && dgvList.Rows.Count == 1)
            {
                GetMemberModel(0);
            }
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
            if (IsQueryDlg)
            {
                this.cChecked.Visible = !SelectOneMember;
                this.butSelect.Visible = !SelectOneMember;
                this.tssOk.Visible = !SelectOneMember;
            }
        }

        protected override void InitUI()
        {
            // Lets the toggle panel show and hide the query area and the reset button clear the
            // query fields.
            this.panelShowQuery.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;

            this.dgvList.AutoGenerateColumns = false;
            // The hidden cId column identifies rows; the WHERE clause comes from GetWhere on every
            // bind, ordered by number then name.
            dgvList.UniqueColumn = cId;
            dgvList.PageChanger = this.tsPageSplit;
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.V_Members);
            dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
            dgvList.SelectDataSQL.OrderBy = "FNo,FName";
            dgvList.ExportExcelName = this.labtitle.Text;
            this.cPoints.TextType = TextType.DecimalString;
            this.cAccountMoney.TextType = TextType.DecimalString;
            
            // Hidden by default; only dialog mode can show them again through HideControl.
            this.cChecked.Visible = false;
            this.butSelect.Visible = false;
            this.tssOk.Visible = false;

            if (this.IsQueryDlg)
            {
                HideControl();
            }
        }

        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            var b = sender as DateTimePicker;
            // With CustomFormat null the picker falls back to its Format setting for display.
            b.CustomFormat = null;

        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 是否有更新控件的消息<br></br>
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Rebinds the grid on member add, change or modify messages and on user limit changes;
            // other messages are ignored.
            if (msg == EventMsgs.MemberModified ||
                msg == EventMsgs.MemberAdd ||
                msg == EventMsgs.OnChangedUserLimit ||
                msg == EventMsgs.OnMemberChange)
            {
                DgvListDataBind();
            }
        }

        protected override string GetWhere()
        {
            string where = " IsDel=0 ";
            // Keeps only pieces of _idStr that parse as integers. For example " 3, x,5" becomes
            // "3,5", giving " IsDel=0  and id not in(3,5)"; a null or empty _idStr adds no clause.
            string ids = string.Join(",", (_idStr ?? "").Split(',')
                .Select(s => s.Trim())
                .Where(s => { int v; return int.TryParse(s, out v); }));
            if (!string.IsNullOrEmpty(ids))
            {
                where += " and id not in(" + ids + ")";
            }
            where += this.memberInfoForQuery.GetWhere();
            return where;
        }

        /// <summary>
        /// 将关联会员的信息集合传递出去
        /// </summary>
        /// <param name="rIndex"></param>
        private void GetMemberModel(int rIndex)
        {
            if (rIndex < 0)
            {
                return;
            }
            // The id is read from the hidden cId cell; a non-positive id does nothing.
            int id = Convert.ToInt32(this.dgvList.Rows[rIndex].Cells[cId.Name].Value);
            if (id <= 0) return;
            bool isOfferMember = false;
            if (this.GetMembersModel != null)
            {
                V_MembersBLL bll = new V_MembersBLL();
                // The member is loaded by id and passed to the callback; isOfferMember records
                // that it was handed over.
                this.GetMembersModel(bll.GetModelByID(id));
                isOfferMember = true;
                if (SelectOneMember)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            if (!SelectOneMember)
            {
                if (isOfferMember)
                {
                    if (!string.IsNullOrEmpty(_idStr))
                    {
                        // For example, with _idStr "7", picking id 9 gives "7,9", so member 9 is
                        // left out when the grid is next bound.
                        _idStr += "," + id;
                    }
                    else
                    {
                        _idStr = id.ToString();
                    }
                    // Removing the row shifts later rows up by one, which butSelect_Click relies
                    // on.
                    dgvList.Rows.RemoveAt(rIndex);
                }
            }
        }

        #region 代码 工具栏
        private void butNew_Click(object sender, EventArgs e)
        {
            Modify mod = new Modify();
            GlobalData.MainForm.OpenDailog(mod);
        }

        public override void OpenDetailWindow()
        {
            // Opens the edit window only when a row is selected.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int id = dgvList.GetSelectID();
                Modify mod = new Modify(id);
                GlobalData.MainForm.OpenDailog(mod);
            }

        }

        private void dgvList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex > -1 && e.RowIndex <= dgvList.Rows.Count - 1)
            {
                // Rows whose hidden cIsLock value is 1 are painted with the locked color.
                int flag = Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[cIsLock.Name].Value.ToString());
                if (flag == 1)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = SystemConfig.Colors.Locked;
                }
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // A click on the number link opens the edit window in normal mode and picks that
                // member in dialog mode.
                if (e.ColumnIndex == cNo.Index)
                {
                    if (!IsQueryDlg)
                    {
                        OpenDetailWindow();
                    }
                    else
                    {

                        GetMemberModel(e.RowIndex);
                    }
                }
                else if (!IsQueryDlg && dgvList.GetSelectedRowIndex() > -1)
                {
                    // In normal mode the points and balance link columns open the point or account
                    // detail list for the selected member's id.
                    if (e.ColumnIndex == cPoints.Index || e.ColumnIndex == cAccountMoney.Index)
                    {
                        int id = dgvList.GetSelectID();
                        if (e.ColumnIndex == cPoints.Index)
                        {
                            GlobalData.MainForm.OpenWindow(new PointDetailList(id));
                        }
                        else
                        {
                            GlobalData.MainForm.OpenWindow(new AccountDetailList(id));
                        }
                    }
                }

            }
        }



        private void tsbInportMembers_Click(object sender, EventArgs e)
        {
            InportMembers im = new InportMembers();
            GlobalData.MainForm.OpenDailog(im);
        }

        private void butSelect_Click(object sender, EventArgs e)
        {
            int i = 0;
            // i is not advanced after a checked row, because GetMemberModel removes that row in
            // multi-select mode and shifts the next row into position i.
            while (i < dgvList.Rows.Count)
            {
                if (this.cChecked.IsChecked(i))
                {
                    GetMemberModel(i);
                }
                else
                {
                    i++;
                }
            }
            // All check boxes are cleared once every row has been visited.
            this.cChecked.SetSelectAllFalse();
        }
        #endregion

    }
}
