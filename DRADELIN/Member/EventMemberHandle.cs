/*
 * Declares callbacks for passing a member model and a table of member data.
 */
using System.Data;

namespace DRADELIN.Member
{
    using VELRODEX.Model;
    using DRADELIN.ControlLib;

    public delegate bool GetMembersModel(V_MembersModel v_MembersModel);
    public delegate void GetInportMemberData(DataTable inportData);
}
