/*
 * Builds SQL-style WHERE fragments from what the user entered in a member search panel. GetWhere
 * and GetMemberWhere match the name and number boxes against different column names, and both then
 * append the shared filters from GetOtherWhere. Every condition starts with " and ", so the result
 * must follow an existing condition. ShowData binds the member type list, restores any saved
 * number, name and lock values, then focuses the number box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    public partial class QMember : BaseUI
    {

        public QMember()
        {
            InitializeComponent();
        }

        public string GetWhere()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            if (tName.IsNotEmpty())
            {
                // Single quotes are doubled so the typed text stays inside the literal. For
                // example, O'Li becomes '%O''Li%', matched against FName or NamePinYin.
                str.Append(string.Format(" and ({1} like '%{0}%' or {2} like '%{0}%')", tName.Text.Replace("'", "''"), "FName", "NamePinYin"));
            }
            if (tNo.IsNotEmpty())
            {
                // When a name is also given, FName is left out and the number text is matched only
                // against FNo, NamePinYin and Phone. Otherwise the number box also searches FName,
                // so one box finds members by number, name or phone.
                if (tName.IsNotEmpty()) { str.Append(string.Format(" and ({1} like '%{0}%' or {2} like '%{0}%' or {3} like '%{0}%')", tNo.Text.Replace("'", "''"), "FNo", "NamePinYin", "Phone")); }
                else { str.Append(string.Format(" and ({1} like '%{0}%' or {2} like '%{0}%' or {3} like '%{0}%' or {4} like '%{0}%')", tNo.Text.Replace("'", "''"), "FNo", "FName", "NamePinYin", "Phone")); }
            }
            str.Append(this.GetOtherWhere());
            return str.ToString();
        }

        public virtual void DataBind()
        {
            CommonDataBLL memberTypeBLL = new CommonDataBLL(CommonDataTypes.MName);
            // Fills the member type list, which shows FName and uses ID as its value, as set in
            // the designer.
            cbMemberType.DataBindWithValueAndFNameNoDefault(memberTypeBLL.GetData(""));
        }

        public void ShowData(Q_Member q_Member)
        {
            // DataBind runs on every call, before the saved values are restored.
            this.DataBind();
            if (q_Member.MemberNoIsEffect())
            {
                tNo.Text = q_Member.MemberNo;
            }
            if (q_Member.MemberNameIsEffect())
            {
                tName.Text = q_Member.MemberName;
            }
            if (q_Member.IsLockIsEffect())
            {
                cbLock.SelectByValue(q_Member.IsLock);
            }

            // Makes the number box the form's active control and selects its text, so typing
            // replaces it.
            this.FindForm().ActiveControl = tNo;
            tNo.Focus(); tNo.SelectAll();
        }
        public string GetMemberWhere()
        {
            System.Text.StringBuilder dstrWhere = new System.Text.StringBuilder();

            if (tName.IsNotEmpty()) { dstrWhere.Append(" and MemberName like '%" + tName.Text.Replace("'", "''") + "%' "); }
            if (tNo.IsNotEmpty())
            {
                // Same split as in GetWhere, but using the MemberNo and MemberName columns.
                if (tName.IsNotEmpty()) { dstrWhere.Append(" and MemberNo like '%" + tNo.Text.Replace("'", "''") + "%' "); }
                else { dstrWhere.Append(" and (MemberNo like '%" + tNo.Text.Replace("'", "''") + "%' or MemberName like '%" + tNo.Text.Replace("'", "''") + "%') "); }
            }

            dstrWhere.Append(this.GetOtherWhere());

            return dstrWhere.ToString();
        }
        private string GetOtherWhere()
        {
            System.Text.StringBuilder dstrWhere = new System.Text.StringBuilder();

            // These values are appended unquoted, as numbers.
            if (cbLock.ValueIsEffect()) { dstrWhere.Append(" and IsLock=" + cbLock.Value + " "); }
            if (cbMemberType.ValueIsEffect()) { dstrWhere.Append(" and MemberTypeID=" + cbMemberType.Value + " "); }
            // Each bound is optional and independent. Entering only a start of 100 gives " and
            // CPoints>=100 ".
            if (tSPoints.IsNotEmpty() && tSPoints.ValueIsEffect()) { dstrWhere.Append(" and CPoints>=" + tSPoints.Text + " "); }
            if (tEPoints.IsNotEmpty() && tEPoints.ValueIsEffect()) { dstrWhere.Append(" and CPoints<=" + tEPoints.Text + " "); }
            if (tSCPrice.IsNotEmpty() && tSCPrice.ValueIsEffect()) { dstrWhere.Append(" and CAccountMoney>=" + tSCPrice.Text + " "); }
            if (tECPrice.IsNotEmpty() && tECPrice.ValueIsEffect()) { dstrWhere.Append(" and CAccountMoney<=" + tECPrice.Text + " "); }
            // The date text comes from BeginDateToQuery and is appended as is.
            if (datMaturityDate.BeginValueIsEffect()) { dstrWhere.Append(" and MaturityDate>=" + datMaturityDate.BeginDateToQuery()); }
            if (datMaturityDate.EndValueIsEffect()) { dstrWhere.Append(" and MaturityDate<=" + datMaturityDate.EndDateToQuery()); }
            if (datRegisteDate.BeginValueIsEffect()) { dstrWhere.Append(" and RegisteDate>=" + datRegisteDate.BeginDateToQuery()); }
            if (datRegisteDate.EndValueIsEffect()) { dstrWhere.Append(" and RegisteDate<=" + datRegisteDate.EndDateToQuery()); }

            return dstrWhere.ToString();
        }
    }
}
