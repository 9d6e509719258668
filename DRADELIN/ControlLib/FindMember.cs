/*
 * A search box that resolves typed text to a single member. When the search opens, non-blank text
 * is matched against number, pinyin and name; a single match fills Text and Value and passes the
 * model on through GetSelectMemberModel. Blank text, no match or several matches go to
 * OpenAddMemberDlg if it is set. Otherwise a member list dialog opens, filtered by the text, and
 * reports the user's pick back through SetMemberInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.QueryLib;
using DRADELIN.Member;
using DRADELIN.Global;

namespace DRADELIN.ControlLib
{
    /// <summary>
    /// 查找会员
    /// </summary>
    public partial class FindMember : FindControl
    {
        /// <summary>
        /// 选中会员后交给所在窗体
        /// </summary>
        public GetSelectMemberModel GetSelectMemberModel;
        /// <summary>
        /// 设置后，搜索不到唯一会员时由所在窗体打开它自己的会员选择窗体
        /// </summary>
        public OpenAddMemberDlg OpenAddMemberDlg;

        public FindMember()
        {
            InitializeComponent();
            this.Text = "";
            // Starts in the unselected state, which the cancel path in FindMember_OpenFind
            // restores.
            this.Value = SystemConfig.DefaultIDValue;

            this.SetToolTip("定位到文本框快捷键【Ctrl+H】\r\n输入编号或名称后按回车搜索");
            this.OpenFind += new EventHandler(FindMember_OpenFind);
        }

        #region 搜索事件
        private void FindMember_OpenFind(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.Text))
            {
                SplashScreen.BeginDisplay(WaitTypes.OnlySearch);
                V_MembersBLL v_MembersBLL = new V_MembersBLL();
                // Single quotes are doubled so the text stays inside the SQL literal; "ab" gives
                // (FNo like '%ab%' or NamePinYin like '%ab%' or FName like '%ab%').
                string where = string.Format("({1} like '%{0}%' or {2} like '%{0}%' or {3} like '%{0}%')",
                    this.Text.Replace("'", "''"), "FNo", "NamePinYin", "FName");
                //只取两条，足以区分唯一与多条
                DataTable dt = v_MembersBLL.GetData(where, "*", "FNo", 2);
                SplashScreen.EndDisplay();
                // Zero rows or two rows both fall through, so only an unambiguous hit is taken
                // without a dialog.
                if (dt.Rows.Count == 1)
                {
                    SetMemberInfo(v_MembersBLL.GetModel(dt)[0]);
                    return;
                }
            }

            // When the hosting form supplies this delegate, it replaces the built-in list dialog
            // entirely.
            if (OpenAddMemberDlg != null)
            {
                OpenAddMemberDlg();
                return;
            }

            Q_Member q_Member = new Q_Member();
            // The raw typed text, unescaped, becomes the list's initial member-number filter.
            q_Member.MemberNo = this.Text;
            List memberList = new List(q_Member);
            memberList.GetMembersModel = new GetMembersModel(this.SetMemberInfo);
            //取消选择时回到未选状态
            if (DialogResult.OK != GlobalData.MainForm.OpenDailog(memberList))
            {
                this.Value = SystemConfig.DefaultIDValue;
            }
            memberList.Dispose();
        }

        private bool SetMemberInfo(V_MembersModel v_MembersModel)
        {
            // A missing model or an ID of zero or less returns false and leaves Text and Value as
            // they were.
            if (v_MembersModel == null || v_MembersModel.ID <= 0)
            {
                return false;
            }
            this.Text = v_MembersModel.FName;
            this.Value = v_MembersModel.ID;
            if (GetSelectMemberModel != null)
            {
                // When the host is listening, its answer becomes the result; otherwise the
                // selection counts as accepted.
                return GetSelectMemberModel(v_MembersModel);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 按会员ID显示会员，ID不存在时不变
        /// </summary>
        public void SetMemberInfo(int memberID)
        {
            MembersBLL membersBLL = new MembersBLL();
            DataTableReader dr = membersBLL.GetDataByID(memberID).CreateDataReader();
            // If no row comes back for the ID, Value and Text keep their previous contents.
            if (dr.Read())
            {
                this.Value = memberID;
                this.Text = dr["FName"].ToString();
            }
            dr.Close();
            dr.Dispose();
        }
    }
}
