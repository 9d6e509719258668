/*
 * Shows one member's point records. The constructor stores the member id, points the grid at a
 * query on the member-points view with GetWhere as its filter, and loads the first page. For a
 * positive id it also fills the header labels from the member record. Point-change messages reload
 * both the labels and the grid. Clicking a number cell or the new button opens PointModify, either
 * for that record or for the member.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib;




namespace DRADELIN.Member
{
    public partial class PointDetailList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        /// <summary>
        /// Zero means no member: ShowInfo and butNew_Click are skipped for any id at or below zero,
        /// but the grid still queries with MemberID=0.
        /// </summary>
        int _memberID = 0;

        public PointDetailList(int id):base()
        {
            InitializeComponent();

            // Must be set before InitUI and DgvListDataBind, because GetWhere reads it to build
            // the grid's filter.
            _memberID = id;

            InitUI();

            DgvListDataBind();

            if (_memberID > 0)
            {
                ShowInfo();
            }
        }

        private void PointDetailList_Load(object sender, EventArgs e)
        {
            ControlStyle cStyle = new ControlStyle(this);

            cStyle.SetStyle();
        }

        private void ShowInfo()
        {
            V_MembersBLL membersBll = new V_MembersBLL();
            V_MembersModel Model = membersBll.GetModelByID(_memberID);
            if (Model == null)
            {
                // A missing member stops here, before the title or labels are set.
                NoDataAndClose();
                return;
            }


            // The title is the form text, a hyphen, then the member's number.
            string Title = this.Text + "-" + Model.FNo;
            SetWindowTitle(Title);

            BindData(Model);
        }

        /// <summary>
        /// 信息绑定
        /// </summary>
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
            dgvList.AutoGenerateColumns = false;
            // Marks the hidden ID column as the grid's row key.
            dgvList.UniqueColumn = cId;
            cBillType.IsSystemColumn = true;
            dgvList.PageChanger = tsPageSplit;

            SelectDataSQL dataSqlHelper = new SelectDataSQL(DBTables.VHMembersPoint);
            dataSqlHelper.GetWhere = new GetWhereEvt(GetWhere);
            // Newest activity comes first, and ties go by number descending.
            dataSqlHelper.OrderBy = "ActDate desc,FNo desc";
            dgvList.SelectDataSQL = dataSqlHelper;


            butReset.ResetPanel = panelQuery;
        }

        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only these three point events trigger a refresh; all other messages are ignored.
            if (msg == EventMsgs.PointTransOperationChange
                || msg == EventMsgs.PointTakeInChange
                || msg == EventMsgs.PointTakeOutChange)
            {
                V_MembersBLL membersBll = new V_MembersBLL();
                V_MembersModel Model = membersBll.GetModelByID(_memberID);
                if (Model == null)
                {
                    NoDataAndClose();
                    return;
                }

                //信息绑定
                BindData(Model);

                DgvListDataBind();
            }
        }

        protected override string GetWhere()
        {
            // For example, id 5 with both dates set gives "MemberID=5 and ActDate>=… and
            // ActDate<=…", using the bounds from the date region; with neither date set it gives
            // just "MemberID=5".
            string where = "MemberID=" + _memberID.ToString();
            if (dateActDate.BeginValueIsEffect())
            {
                where += " and ActDate>=" + dateActDate.BeginDateToQuery();
            }
            if (dateActDate.EndValueIsEffect())
            {
                where += " and ActDate<=" + dateActDate.EndDateToQuery();
            }
            return where;
        }

        public override void OpenDetailWindow()
        {
            // Only a selected row whose id is positive opens the editor.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int MemberPointID = dgvList.GetSelectID();
                if (MemberPointID > 0)
                {
                    PointModify ShowDialog = new PointModify(MemberPointID);
                    ShowDialog.ShowDialog(this);
                }
            }
        }

        private void butNew_Click(object sender, EventArgs e)
        {
            // With no member id, no dialog opens.
            if (_memberID <= 0)
            {
                return;
            }
            PointModify ShowDialog = new PointModify(_memberID, labMemberNo.Text, labMemberName.Text);
            ShowDialog.ShowDialog(this);
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex <= -1) return;
            if (e.ColumnIndex == cNo.Index)
            {
                OpenDetailWindow();
            }
        }
    }
}
