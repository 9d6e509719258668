/*
 * Loads rows of the V_QualityChange view and maps them to V_QualityChangeModel arrays. The GetData
 * overloads delegate down to the three-argument form, which always adds IsDel=0, replaces "*" or
 * an empty value with the full column list, and orders by ActDate, FNo and ID descending unless
 * told otherwise. GetModelByID runs GetDataByID and GetModel in turn to return a single model or
 * null. No state is shared between calls.
 */
using System;
using System.Linq;
using VELRODEX.DAL;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Model;
namespace VELRODEX.BLL
{
    /// <summary>
	/// 業務邏輯類V_QualityChangeBLL 
	/// </summary>
	public class V_QualityChangeBLL
    {
        public V_QualityChangeBLL()
        {
        }
        /// <summary>
        /// Builds one model per row by column name, so dt must hold every column read below; an
        /// empty table returns null rather than an empty array.
        /// </summary>
        public V_QualityChangeModel[] GetModel(DataTable dt)
        {
            V_QualityChangeModel[] mod = null;
            if (dt.Rows.Count > 0)
            {
                mod = new V_QualityChangeModel[dt.Rows.Count];
                // The reader covers the same rows that sized the array, in order, so i stays
                // within bounds.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    mod[i] = new V_QualityChangeModel();
				// Integer columns are parsed from their string form, so a DBNull becomes an empty
				// string and throws a FormatException; ID, process, flag and StockID columns must
				// be non-null.
				mod[i].ID=                        	Convert.ToInt32(dr["ID"].ToString());
				mod[i].SourceBillID=                        	Convert.ToInt32(dr["SourceBillID"].ToString());
				mod[i].FNo=                        dr["FNo"].ToString();
				// A null ActDate is replaced by BossDateTime.Now, so a missing date reads back as
				// the time of loading.
				mod[i].ActDate=                        dr["ActDate"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
				mod[i].ActPsnID=                        	Convert.ToInt32(dr["ActPsnID"].ToString());
				mod[i].ActPsnName=                        dr["ActPsnName"].ToString();
				mod[i].ProviderID=                        	Convert.ToInt32(dr["ProviderID"].ToString());
				mod[i].ProviderName=                        dr["ProviderName"].ToString();
				mod[i].PayTypeID=                        	Convert.ToInt32(dr["PayTypeID"].ToString());
				mod[i].PayTypeText=                        dr["PayTypeText"].ToString();
				mod[i].ContactPsn=                        dr["ContactPsn"].ToString();
				mod[i].ContactType=                        dr["ContactType"].ToString();
				mod[i].DeliveryType=                        dr["DeliveryType"].ToString();
				mod[i].DeliveryAddress=                        dr["DeliveryAddress"].ToString();
				mod[i].BillType=                        dr["BillType"].ToString();
				mod[i].Remark=                        dr["Remark"].ToString();
				mod[i].TotalMoney=                        	Convert.ToDouble(dr["TotalMoney"]);
				mod[i].InStockMoney=                        	Convert.ToDouble(dr["InStockMoney"]);
				mod[i].HavePayMoney=                        	Convert.ToDouble(dr["HavePayMoney"]);
				mod[i].InStockProcess=                        	Convert.ToInt32(dr["InStockProcess"].ToString());
				mod[i].InStockProcessText=                        dr["InStockProcessText"].ToString();
				mod[i].PaymentProcess=                        	Convert.ToInt32(dr["PaymentProcess"].ToString());
				mod[i].PaymentProcessText=                        dr["PaymentProcessText"].ToString();
				mod[i].IsClose=                        	Convert.ToInt32(dr["IsClose"].ToString());
				// AddTime and UpdateTime use the same BossDateTime.Now fallback when null.
				mod[i].AddTime=                        dr["AddTime"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
				mod[i].AddUserID=                        	Convert.ToInt32(dr["AddUserID"].ToString());
				mod[i].AddUserName=                        dr["AddUserName"].ToString();
				mod[i].UpdateTime=                        dr["UpdateTime"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["UpdateTime"]);
				mod[i].UpdateUserID=                        	Convert.ToInt32(dr["UpdateUserID"].ToString());
				mod[i].UpdateUserName=                        dr["UpdateUserName"].ToString();
				mod[i].IsDel=                        	Convert.ToInt32(dr["IsDel"].ToString());
				mod[i].StockID=                        	Convert.ToInt32(dr["StockID"].ToString());
				mod[i].StockName=                        dr["StockName"].ToString();
                    i = i + 1;
                }
                dr.Close();
                dr.Dispose();
            }
            return mod;
        }
		/// <summary>
		/// 重載：獲取表中所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sWhere"></param>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			// "*" lets the three-argument overload supply the full column list that GetModel
			// needs.
			return GetData(sWhere, "*");
		}

		/// <summary>
		/// 獲取表中制定字段的所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sFields">比如：Id,Name,Code</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// Passes "" so the default ActDate/FNo/ID ordering applies.
			return GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// 獲取表中所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sWhere">查詢條件（不含 where），比如：ProviderID=1</param>
		/// <param name="sOrder">排序（不含 order by），比如：“ActDate desc”</param>
		/// <param name="sFields">获取表中的字段</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			#region 構造查詢條件

			// Every query gets IsDel=0; a caller condition is appended after "and" without
			// parentheses, so an OR inside it must be wrapped by the caller to stay under the
			// filter.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// Any value other than "*" or empty goes into the query as written.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[StockID],[StockName]";
			}
			if (string.IsNullOrEmpty(sOrder))
			{
				// Newest ActDate first, then FNo and ID descending, so rows with the same date
				// still come out in a fixed order.
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			#endregion

			// Example: GetData("ProviderID=1") builds "select [ID],...,[StockName] from
			// V_QualityChange  where IsDel=0 and ProviderID=1   order by ActDate desc,FNo desc,ID
			// desc".
			return DBManager.GetDataTable(string.Format("select {0} from V_QualityChange {1} {2}",
			sFields,
			sWhere,
			sOrder));
		}

		/// <summary>
		/// 根據指定的ID獲取數據
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			//全部字段採用 * 可以提高效率
			return GetData(string.Format(" id={0}", id));
		}

		/// <summary>
		/// 根據指定的ID獲取實體數據
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns></returns>
		public V_QualityChangeModel GetModelByID(int id)
		{
            // The IsDel=0 filter inside GetData means a row with a nonzero IsDel is treated as not
            // found.
            V_QualityChangeModel[] mod = GetModel(GetDataByID(id));
			// Only the first row is returned, chosen by the default ordering if the ID matches
			// more than one row.
			if (mod != null) return mod[0];
			return null;
		}



    }
}
