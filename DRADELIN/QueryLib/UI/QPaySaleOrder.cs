using System;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 高级查询，销售结账单
    /// </summary>
    public partial class QPaySaleOrder : BaseUI
    {
        public QPaySaleOrder()
        {
            InitializeComponent();
        }

        public void DataBind()
        {
            // The member box is cleared and reset to SystemConfig.DefaultIDValue, so a member from
            // an earlier query does not carry over.
            tMember.Text = "";
            tMember.Value = VELRODEX.Core.SystemConfig.DefaultIDValue;
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault((new PsnBLL()).GetData(""));
        }

        /// <summary>
        /// 给控件赋值
        /// </summary>
        public void SetQuery(Q_PaySaleOrder q_PaySaleOrder)
        {
            // A null query leaves the controls as DataBind left them.
            if (q_PaySaleOrder == null)
            {
                return;
            }
            if (q_PaySaleOrder.MemberIDIsEffect())
            {
                // The member is restored by ID through SetMemberInfo, not by assigning text.
                tMember.SetMemberInfo(q_PaySaleOrder.MemberID);
            }
            if (q_PaySaleOrder.SaleOrderNoIsEffect())
            {
                tSaleOrderNo.Text = q_PaySaleOrder.SaleOrderNo;
            }
        }

        /// <summary>
        /// 组合查询条件，每段以" and "开头
        /// </summary>
        public string GetWhere()
        {
            // Each fragment starts with " and ". When no filter is set, the result is an empty
            // string.
            string where = "";
            if (this.tNo.IsNotEmpty())
            {
                where += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%' ";
            }
            if (this.tSaleOrderNo.IsNotEmpty())
            {
                where += " and SaleOrderNo like '%" + this.tSaleOrderNo.Text.Replace("'", "''") + "%' ";
            }
            // MemberID is appended unquoted as a number.
            if (this.tMember.ValueIsEffect())
            {
                where += " and MemberID=" + this.tMember.Value.ToString();
            }
            if (this.cbActPsn.ValueIsEffect())
            {
                where += " and ActPsnID=" + this.cbActPsn.Value;
            }
            // Both date bounds are inclusive, and either may be set alone.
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

        private void QPaySaleOrder_Load(object sender, EventArgs e)
        {
            // Focus and selection go to the number box on load.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }
    }
}
