using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.QueryLib;

namespace DRADELIN.Providers
{
    /// <summary>
    /// 供应商期初欠款列表
    /// </summary>
    public partial class InitAccountList : ListForm
    {
        public InitAccountList()
        {
            InitializeComponent();
            InitUI();
        }

        public InitAccountList(Q_Provider q_Provider)
        {
            InitializeComponent();
            InitUI();
            if (q_Provider != null)
            {
                if (q_Provider.ProviderNoIsEffect())
                {
                    this.tProviderNo.Text = q_Provider.ProviderNo;
                }
                if (q_Provider.ProviderNameIsEffect())
                {
                    this.tProviderName.Text = q_Provider.ProviderName;
                }
            }
        }

        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = this.panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            this.cAddMoney.IsAmountValue = true;
            this.cMinusMoney.IsAmountValue = true;

            this.dgvList.AutoGenerateColumns = false;
            this.cID.IsSystemColumn = true;
            this.cProviderID.IsSystemColumn = true;
            this.dgvList.UniqueColumn = this.cID;
            this.dgvList.PageChanger = this.tsPageSplit;

            SelectDataSQL selectSql = new SelectDataSQL(DBTables.V_ProviderAccount);
            selectSql.GetWhere = new GetWhereEvt(this.GetWhere);
            selectSql.OrderBy = "ProviderNo";
            this.dgvList.SelectDataSQL = selectSql;
            this.dgvList.ExportExcelName = this.labtitle.Text;
        }

        private void InitAccountList_Load(object sender, EventArgs e)
        {
            this.DgvListDataBind();
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }

        /// <summary>
        /// 期初欠款是往来账中 ProviderAccountBillTypes.BeforeAmount 的记录
        /// </summary>
        protected override string GetWhere()
        {
            string where = "IsDel=0 and BillType='" + ProviderAccountBillTypes.BeforeAmount.ToString() + "'";
            if (this.tProviderNo.IsNotEmpty())
            {
                where += " and ProviderNo like '%" + this.tProviderNo.Text.Replace("'", "''") + "%'";
            }
            if (this.tProviderName.IsNotEmpty())
            {
                where += " and ProviderName like '%" + this.tProviderName.Text.Replace("'", "''") + "%'";
            }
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
            if (msg == EventMsgs.ProvidersChanged)
            {
                this.DgvListDataBind();
            }
        }

        /// <summary>
        /// 打开供应商档案
        /// </summary>
        public override void OpenDetailWindow()
        {
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                OpenDialog.ProviderDlg(Convert.ToInt32(this.dgvList.CurrentRow.Cells[this.cProviderID.Name].Value));
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == this.cProviderNo.Index)
            {
                this.OpenDetailWindow();
            }
        }

        private void tsbInportInitMoney_Click(object sender, EventArgs e)
        {
            InportInitMoney frm = new InportInitMoney();
            frm.ShowDialog(this);
        }
    }
}
