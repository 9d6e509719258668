/*
 * Turns a query panel's inputs into a SQL filter fragment for requisition records. SetQuery can
 * prefill the number box, DataBind loads the people dropdowns, and GetWhere builds clauses from
 * filled fields only.
 */
namespace DRADELIN.QueryLib.UI
{
    public partial class QOperateRequst : VELRODEX.Core.ControlLib.BaseUI
    {
        public QOperateRequst()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null argument leaves the panel untouched; the number is copied only when
        /// SaleOrderNoIsEffect accepts it.
        /// </summary>
        public void SetQuery(Q_SaleOrder q_SaleOrder)
        {
            if (q_SaleOrder == null)
            {
                return;
            }

            if (q_SaleOrder.SaleOrderNoIsEffect())
            {
                this.tNo.Text = q_SaleOrder.SaleOrderNo;
            }
        }

        public void DataBind()
        {
            VELRODEX.BLL.PsnBLL psnBLL = new VELRODEX.BLL.PsnBLL();
            // One people table feeds both dropdowns, so it is fetched once.
            System.Data.DataTable dtPsn = psnBLL.GetData("");
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);
            this.cbUsePsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);
        }

        public string GetWhere()
        {
            // Every clause begins with " and ", so with no filter the result is an empty string,
            // and otherwise it must follow an existing condition.
            string strWhere = "";

            //领用单号 模糊查询
            if (this.tNo.IsNotEmpty())
            {
                // Quotes are doubled, so A'1 becomes A''1 inside the literal; the % on both sides
                // matches the text anywhere in FNo.
                strWhere += " and FNo like '%" + this.tNo.Text.Replace("'", "''") + "%' ";
            }


            //是否归还
            if (cbYesNo.ValueIsEffect())
            {
                // A non-empty MemberNo counts as returned: 1 selects those rows, and any other
                // accepted value selects rows with an empty MemberNo.
                if (cbYesNo.ValueToInt() == 1)
                {
                    strWhere += " and MemberNo<>''";
                }
                else
                {
                    strWhere += " and MemberNo=''";
                }
            }

            //领用人
            if (System.Convert.ToInt32(this.cbActPsn.Value) > 0)
            {
                strWhere += " and ActPsnID=" + this.cbActPsn.Value;
            }

            //使用人
            if (System.Convert.ToInt32(this.cbUsePsn.Value) > 0)
            {
                strWhere += " and MemberID=" + this.cbUsePsn.Value;
            }

            //领用日期范围
            if (this.dateActDate.BeginValueIsEffect())
            {
                strWhere += " and ActDate>=" + this.dateActDate.BeginDateToQuery();
            }
            if (this.dateActDate.EndValueIsEffect())
            {
                strWhere += " and ActDate<=" + this.dateActDate.EndDateToQuery();
            }

            //归还日期范围
            if (this.dateAddDate.BeginValueIsEffect())
            {
                // MemberNo is read as the return date; the iif guard keeps cdate from seeing an
                // empty value, and the leading MemberNo<>'' drops unreturned rows.
                strWhere += " and MemberNo<>'' and iif(MemberNo<>'',cdate(MemberNo),now())>=" + this.dateAddDate.BeginDateToQuery();
            }
            if (this.dateAddDate.EndValueIsEffect())
            {
                strWhere += " and MemberNo<>'' and iif(MemberNo<>'',cdate(MemberNo),now())<=" + this.dateAddDate.EndDateToQuery();
            }

            return strWhere;
        }

        private void QSaleOrder_Load(object sender, System.EventArgs e)
        {
            // Making tNo active and selecting its text lets typing replace any prefilled number at
            // once.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();  
        }
    }
}
