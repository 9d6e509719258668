/*
 * Declares callback signatures for passing a selected member, a request to open a dialog, and data
 * tables.
 */
using System.Data;

namespace DRADELIN.ControlLib
{
    using VELRODEX.Model;

    public delegate bool GetSelectMemberModel(V_MembersModel v_MembersModel);
    public delegate void OpenAddMemberDlg();
    public delegate void GetInportGoodsData(DataTable inportData);
    public delegate void GetStockGoodsInfo(DataTable dtGoodsInfo);
}
