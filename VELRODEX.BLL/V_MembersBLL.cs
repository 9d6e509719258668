/*
 * Reads member rows from the V_Members view and turns them into V_MembersModel objects. Every
 * query ends up in the four-argument GetData. That method always adds an IsDel=0 filter, fills in
 * a default column list and sort, caps the row count with TOP, and passes the finished SQL text to
 * DBManager.GetDataTable. GetModel then maps the returned table row by row, so the table must hold
 * every column it reads. GetModelByID chains GetDataByID and GetModel and keeps only the first
 * row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
	public class V_MembersBLL
	{
		public V_MembersBLL()
		{
		}

		/// <summary>
		/// Model对象转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public V_MembersModel[] GetModel(DataTable dt)
		{
			// Stays null when the table has no rows, so callers test for null rather than for an
			// empty array.
			V_MembersModel[] ms = null;
			// dt must contain every column read below, which the default column list of GetData
			// provides; a table built from a narrower sFields list makes the reader throw at the
			// first missing column.
			if (dt.Rows.Count > 0)
			{
				ms = new V_MembersModel[dt.Rows.Count];
				// The array is sized from Rows.Count and the reader walks the same rows in order,
				// so i runs from 0 to Count-1 and every slot gets filled.
				DataTableReader dr = dt.CreateDataReader();
				int i = 0;
				while (dr.Read())
				{
					ms[i] = new V_MembersModel();
					ms[i].ID = Convert.ToInt32(dr["ID"].ToString());
					ms[i].FNo = dr["FNo"].ToString();
					ms[i].FName = dr["FName"].ToString();
					ms[i].Sex = Convert.ToInt32(dr["Sex"].ToString());
					ms[i].SexText = dr["SexText"].ToString();
					// Only the date columns have a NULL fallback, to BossDateTime.Now; the integer
					// and double columns are converted without a check, so they must hold values.
					ms[i].Birthday = dr["Birthday"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["Birthday"]);
					ms[i].IDCard = dr["IDCard"].ToString();
					ms[i].DriverCard = dr["DriverCard"].ToString();
					ms[i].Tel = dr["Tel"].ToString();
					ms[i].Phone = dr["Phone"].ToString();
					ms[i].Address = dr["Address"].ToString();
					ms[i].MemberTypeID = Convert.ToInt32(dr["MemberTypeID"].ToString());
					ms[i].MemberTypeName = dr["MemberTypeName"].ToString();
					ms[i].Remark = dr["Remark"].ToString();
					ms[i].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
					ms[i].IsLockText = dr["IsLockText"].ToString();
					ms[i].RegisteDate = dr["RegisteDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["RegisteDate"]);
					ms[i].MaturityDate = dr["MaturityDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["MaturityDate"]);
					ms[i].PictureID = Convert.ToInt32(dr["PictureID"].ToString());
					ms[i].PicturePath = dr["PicturePath"].ToString();
					ms[i].CPoints = Convert.ToDouble(dr["CPoints"]);
					ms[i].CAccountMoney = Convert.ToDouble(dr["CAccountMoney"]);
					ms[i].SaleMoneyAmount = Convert.ToDouble(dr["SaleMoneyAmount"]);
					ms[i].OutStockMoneyAmount = Convert.ToDouble(dr["OutStockMoneyAmount"]);
					ms[i].BackStockMoneyAmount = Convert.ToDouble(dr["BackStockMoneyAmount"]);
					ms[i].BackInStockMoneyAmount = Convert.ToDouble(dr["BackInStockMoneyAmount"]);
					ms[i].PaySaleMoneyAmount = Convert.ToDouble(dr["PaySaleMoneyAmount"]);
					ms[i].BackPaySaleMoneyAmount = Convert.ToDouble(dr["BackPaySaleMoneyAmount"]);
					ms[i].ReturnInAccountMoneyAmount = Convert.ToDouble(dr["ReturnInAccountMoneyAmount"]);
					ms[i].InAcountMoneyAmount = Convert.ToDouble(dr["InAcountMoneyAmount"]);
					ms[i].SaleOutAccountMoneyAmount = Convert.ToDouble(dr["SaleOutAccountMoneyAmount"]);
					ms[i].OtherOutAccountMoneyAmount = Convert.ToDouble(dr["OtherOutAccountMoneyAmount"]);
					ms[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
					ms[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
					ms[i].AddUserName = dr["AddUserName"].ToString();
					ms[i].UpdateTime = dr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
					ms[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
					ms[i].UpdateUserName = dr["UpdateUserName"].ToString();
					ms[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
					i++;
				}
				dr.Close();
				dr.Dispose();
			}
			return ms;
		}

		public DataTable GetData(string sWhere)
		{
			// Passing "*" makes the four-argument overload substitute the full column list.
			return GetData(sWhere, "*");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="sWhere"></param>
		/// <param name="sFields"></param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
            // An empty order selects the default sort, and 10000 is the row limit.
            return GetData(sWhere, sFields, "", 10000);
		}

		public DataTable GetData(string sWhere, string sFields, string sOrder, int top = 10000)
		{
			// sWhere is a bare condition without the where keyword and is ANDed after IsDel=0, so
			// soft-deleted rows never come back; " IsLock=0" becomes " where IsDel=0 and
			// IsLock=0".
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// NamePinYin is selected here although GetModel does not read it.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[FName],[NamePinYin],[Sex],[SexText],[Birthday],[IDCard],[DriverCard],[Tel],[Phone],[Address],[MemberTypeID],[MemberTypeName],[Remark],[IsLock],[IsLockText],[RegisteDate],[MaturityDate],[PictureID],[PicturePath],[CPoints],[CAccountMoney],[SaleMoneyAmount],[OutStockMoneyAmount],[BackStockMoneyAmount],[BackInStockMoneyAmount],[PaySaleMoneyAmount],[BackPaySaleMoneyAmount],[ReturnInAccountMoneyAmount],[InAcountMoneyAmount],[SaleOutAccountMoneyAmount],[OtherOutAccountMoneyAmount],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				// The default sort puts the highest FNo first and uses descending ID as the
				// tiebreak.
				sOrder = " order by FNo desc,ID desc";
			}
			else
			{
				// sOrder is a bare expression without "order by"; "FName" becomes " order by
				// FName".
				sOrder = string.Format(" order by {0}", sOrder);
			}
			// {3} is the row limit, so with all defaults the text reads "select top 10000 [ID],...
			// from V_Members  where IsDel=0  order by FNo desc,ID desc".
			string strSql = "select top {3} {0} from V_Members {1} {2}";
			return DBManager.GetDataTable(string.Format(strSql, sFields, sWhere, sOrder, top));
		}
		/// <summary>
		/// 获得数据列表（没有被锁定）
		/// </summary>
		/// <returns></returns>
		public DataTable GetDataWithOutLock()
		{
			// Returns rows that pass both IsDel=0 and IsLock=0.
			return GetData(" IsLock=0");
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			// An id of 5 gives " where IsDel=0 and  id=5", so a soft-deleted record yields an
			// empty table.
			return GetData(string.Format(" id={0}", id));
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public V_MembersModel GetModelByID(int id)
		{
			// GetModel returns null for an empty table and that null is passed on; otherwise only
			// the first element is returned.
			V_MembersModel[] ms = GetModel(GetDataByID(id));
			if (ms != null)
			{
				return ms[0];
			}
			return null;
		}
	}
}
