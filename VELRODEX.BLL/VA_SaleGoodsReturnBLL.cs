/*
 * Reads undeleted VA_SaleGoodsReturn rows and maps them into VA_SaleGoodsReturnModel objects. The
 * GetData overloads fill in defaults until the three-argument one builds the select with the
 * IsDel=0 filter, a column list and an order. GetModel converts a table from that query, and
 * GetModelByID joins the two for a single ID. No state is kept between calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
	/// <summary>
	/// VA_SaleGoodsReturn 的摘要说明
	/// </summary>
	public class VA_SaleGoodsReturnBLL
	{
		public VA_SaleGoodsReturnBLL()
		{
		}

		#region 取得模型
		/// <summary>
		/// 根据DataTable得到VA_SaleGoodsReturnModel实体类
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>VA_SaleGoodsReturnModel</returns>
		public VA_SaleGoodsReturnModel[] GetModel(DataTable dt)
		{
			// Null, not an empty array, signals a table with no rows.
			VA_SaleGoodsReturnModel[] current = null;
			if (dt.Rows.Count > 0)
			{
				current = new VA_SaleGoodsReturnModel[dt.Rows.Count];
				// The reader walks dt from the first row, and i tracks the array slot for each
				// one.
				DataTableReader reader = dt.CreateDataReader();
				int i = 0;
				while (reader.Read())
				{
					current[i] = new VA_SaleGoodsReturnModel();
					// HaveReturnPrice and HaveMinusPoints are read as integers through ToString,
					// so a DBNull in either throws FormatException. Like every column in this
					// loop, both must be present in dt.
					current[i].HaveReturnPrice = Convert.ToInt32(reader["HaveReturnPrice"].ToString());
					current[i].HaveMinusPoints = Convert.ToInt32(reader["HaveMinusPoints"].ToString());
					current[i].ID = Convert.ToInt32(reader["ID"].ToString());
					current[i].SourceBillID = Convert.ToInt32(reader["SourceBillID"].ToString());
					current[i].BillType = reader["BillType"].ToString();
					current[i].FNo = reader["FNo"].ToString();
					// ActDate, AddTime and UpdateTime each turn a DBNull into BossDateTime.Now
					// instead of failing.
					current[i].ActDate = reader["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["ActDate"]);
					current[i].ActPsnID = Convert.ToInt32(reader["ActPsnID"].ToString());
					current[i].ActPsnName = reader["ActPsnName"].ToString();
					current[i].MemberID = Convert.ToInt32(reader["MemberID"].ToString());
					current[i].MemberNo = reader["MemberNo"].ToString();
					current[i].MemberName = reader["MemberName"].ToString();
					// DiscountRate, PremiumPrice and FinalPriceAmount convert directly to double;
					// a DBNull raises InvalidCastException.
					current[i].DiscountRate = Convert.ToDouble(reader["DiscountRate"]);
					current[i].PremiumPrice = Convert.ToDouble(reader["PremiumPrice"]);
					current[i].FinalPriceAmount = Convert.ToDouble(reader["FinalPriceAmount"]);
					current[i].Remark = reader["Remark"].ToString();
					current[i].PaymentProcess = Convert.ToInt32(reader["PaymentProcess"].ToString());
					current[i].OutStockProcess = Convert.ToInt32(reader["OutStockProcess"].ToString());
					current[i].IsClose = Convert.ToInt32(reader["IsClose"].ToString());
					current[i].AddTime = reader["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["AddTime"]);
					current[i].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
					current[i].AddUserName = reader["AddUserName"].ToString();
					current[i].UpdateTime = reader["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["UpdateTime"]);
					current[i].UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
					current[i].UpdateUserName = reader["UpdateUserName"].ToString();
					current[i].IsDel = Convert.ToInt32(reader["IsDel"].ToString());
					i++;
				}
				// The reader is released after the last row; the caller keeps dt.
				reader.Close();
				reader.Dispose();
			}
			return current;
		}
		#endregion
		
		#region 取得数据
		/// <summary>
		/// 取得数据
		/// </summary>
		/// <param name="sWhere">条件</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			// "*" is resolved to the explicit column list in the full overload.
			return this.GetData(sWhere, "*");
		}
		
		/// <summary>
		/// 取得数据
		/// </summary>
		/// <param name="sWhere">条件</param>
		/// <param name="sFields">字段</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty sOrder triggers the default sort.
			return this.GetData(sWhere, sFields, "");
		}
        /// <summary>
		/// 取得数据
		/// </summary>
		/// <param name="sWhere">条件</param>
		/// <param name="sFields">字段</param>
		/// <param name="sOrder">排序</param>
		/// <returns>DataTable</returns>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
			// Only rows with IsDel=0 are returned. "MemberID=3" becomes " where IsDel=0 and
			// MemberID=3", and the condition is used exactly as passed.
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);

			// The default list starts with HaveReturnPrice and HaveMinusPoints, matching the order
			// GetModel reads them in.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[HaveReturnPrice],[HaveMinusPoints],[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[DiscountRate],[PremiumPrice],[FinalPriceAmount],[Remark],[PaymentProcess],[OutStockProcess],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";

            // The default order is latest ActDate first, then FNo and ID descending.
            if (string.IsNullOrEmpty(sOrder))
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			else
				sOrder = string.Format(" order by {0}", sOrder);

			// The query text is assembled by string formatting and run through
			// DBManager.GetDataTable.
			return DBManager.GetDataTable(string.Format(@"select {0} from VA_SaleGoodsReturn {1} {2}",sFields,sWhere,sOrder));
		}
		#endregion

		#region 根据ID取得数据表
		/// <summary>
		/// 根据ID取得数据表
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataByID(int id)
		{
			// For id 15 this passes " id=15", which ends up as " where IsDel=0 and  id=15".
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion

		#region 根据ID取得模型
		/// <summary>
		/// 根据ID取得模型
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>VA_SaleGoodsReturnModel</returns>
		public VA_SaleGoodsReturnModel GetModelByID(int id)
		{
			// A missing or deleted ID leaves models null and returns null; otherwise the first
			// row's model is returned.
			VA_SaleGoodsReturnModel[] models = this.GetModel(this.GetDataByID(id));
			if (models != null)
			{
				return models[0];
			}
			return null;
		}
		#endregion
	}
}
