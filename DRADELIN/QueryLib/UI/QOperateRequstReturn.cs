/*
 * Builds a search panel for return records and turns the fields the user filled into a SQL
 * condition fragment. ShowData first fills the three person drop-downs from one person table, then
 * may pre-fill the requisition number. GetWhere adds one " and ..." clause per filled field, so it
 * returns an empty string when nothing is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.BLL;

namespace DRADELIN.QueryLib.UI
{
    public partial class QOperateRequstReturn : VELRODEX.Core.ControlLib.BaseUI
    {
        public QOperateRequstReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void DataBind()
        {
            // One person table is fetched and bound to all three drop-downs, so they offer the
            // same list.
            DataTable dtPsn = new PsnBLL().GetData("");
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);
            this.cbRequstPsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);
            this.cbUsePsn.DataBindWithIDFNoAndFNameNoDefault(dtPsn);
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="q_RequstReturn"></param>
        public void ShowData(Q_RequstReturn q_RequstReturn)
        {
            // Binding runs before the null check, so the drop-downs are filled even when no
            // criteria object is passed.
            DataBind();

            if (q_RequstReturn == null)
            {
                return;
            }

            if (q_RequstReturn.RequstNoIsEffect())
            {
                this.tRequstNo.Text = q_RequstReturn.RequstNo;
            }
        }

        /// <summary>
        /// 获得查询条件语句
        /// </summary>
        /// <returns></returns>
        public String GetWhere()
        {
            // Every clause starts with " and ", so the caller must put a condition before it; with
            // only the return person set to Value 7 the result is " and ActPsnID=7".
            String whereString = "";

            if (cbActPsn.ValueIsEffect())
            {
                whereString += " and ActPsnID=" + cbActPsn.Value;
            }

            if (cbRequstPsn.ValueIsEffect())
            {
                whereString += " and ProviderID=" + cbRequstPsn.Value;
            }

            if (cbUsePsn.ValueIsEffect())
            {
                whereString += " and PayTypeID=" + cbUsePsn.Value;
            }

            if (dateActDate.BeginValueIsEffect())
            {
                whereString += " and ActDate>=" + dateActDate.BeginDateToQuery();
            }

            if (dateActDate.EndValueIsEffect())
            {
                whereString += " and ActDate<=" + dateActDate.EndDateToQuery();
            }

            if (dateAddDate.BeginValueIsEffect())
            {
                whereString += " and AddTime>=" + dateAddDate.BeginDateToQuery();
            }

            if (dateAddDate.EndValueIsEffect())
            {
                whereString += " and AddTime<=" + dateAddDate.EndDateToQuery();
            }

            if (dateOutStockDate.BeginValueIsEffect())
            {
                // Out-stock date bounds compare the ContactType column after converting it with
                // cdate.
                whereString += " and cdate(ContactType)>=" + dateOutStockDate.BeginDateToQuery();
            }

            if (dateOutStockDate.EndValueIsEffect())
            {
                whereString += " and cdate(ContactType)<=" + dateOutStockDate.EndDateToQuery();
            }

            if (tNo.IsNotEmpty())
            {
                // Single quotes are doubled so typed text stays inside the quoted LIKE pattern,
                // which matches anywhere in FNo.
                whereString += " and FNo like '%" + tNo.Text.Replace("'", "''") + "%' ";
            }

            if (tOutStockNo.IsNotEmpty())
            {
                whereString += " and ContactPsn like '%" + tOutStockNo.Text.Replace("'", "''") + "%' ";
            }

            if (tRequstNo.IsNotEmpty())
            {
                whereString += " and DeliveryType like '%" + tRequstNo.Text.Replace("'", "''") + "%' ";
            }

            return whereString;
        }

        private void QOperateRequstReturn_Load(object sender, EventArgs e)
        {
            // FindForm is used directly, so the panel must already sit on a form when Load fires.
            this.FindForm().ActiveControl = this.tNo;
            this.tNo.Focus();
            this.tNo.SelectAll();
        }
    }
}
