/*
 * Queries the V_PurchaseReturn view and maps its rows to V_PurchaseReturnModel objects. Every
 * GetData overload ends in the three-argument version, which always adds IsDel=0 to the condition,
 * substitutes an explicit column list for "*" or an empty value, and uses a date-first default
 * ordering before calling DBManager.GetDataTable. GetModel converts a whole table by column name,
 * and GetModelByID chains GetDataByID and GetModel to return a single model or null. No fields are
 * kept, so each call stands on its own.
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
	/// 業務邏輯類V_PurchaseReturnBLL 
	/// </summary>
	public class V_PurchaseReturnBLL
    {
        public V_PurchaseReturnBLL()
        {
        }
        /// <summary>
        /// Builds one model per row, reading each column by name, so the table must come from the
        /// default column list or another list that still contains every column used below. Zero
        /// rows give null rather than an empty array, and callers must check for that before
        /// indexing.
        /// </summary>
        public V_PurchaseReturnModel[] GetModel(DataTable dt)
        {
            V_PurchaseReturnModel[] mod = null;
            if (dt.Rows.Count > 0)
            {
                mod = new V_PurchaseReturnModel[dt.Rows.Count];
                // The reader walks the same rows that sized the array, in the same order, so i
                // never passes the array length.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    mod[i] = new V_PurchaseReturnModel();
				// Integer columns are converted from their string form; a DBNull turns into an
				// empty string and Convert.ToInt32 throws, so every ID, process and flag column
				// must be non-null in the view.
				mod[i].ID=                        	Convert.ToInt32(dr["ID"].ToString());
				mod[i].SourceBillID=                        	Convert.ToInt32(dr["SourceBillID"].ToString());
				mod[i].BillType=                        dr["BillType"].ToString();
				mod[i].FNo=                        dr["FNo"].ToString();
				// Each date column falls back to BossDateTime.Now when null, so a missing date
				// cannot be told apart from a record stamped at the moment of loading.
				mod[i].ActDate=                        dr["ActDate"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["ActDate"]);
				mod[i].ActPsnID=                        	Convert.ToInt32(dr["ActPsnID"].ToString());
				mod[i].ActPsnName=                        dr["ActPsnName"].ToString();
				mod[i].MemberID=                        	Convert.ToInt32(dr["MemberID"].ToString());
				mod[i].MemberNo=                        dr["MemberNo"].ToString();
				mod[i].MemberName=                        dr["MemberName"].ToString();
				mod[i].MemberTypeID=                        	Convert.ToInt32(dr["MemberTypeID"].ToString());
				mod[i].MemberTypeName=                        dr["MemberTypeName"].ToString();
				mod[i].PriceAmount=                        	Convert.ToDouble(dr["PriceAmount"]);
				mod[i].DiscountRate=                        	Convert.ToDouble(dr["DiscountRate"]);
				mod[i].PremiumMoney=                        	Convert.ToDouble(dr["PremiumMoney"]);
				mod[i].FinalMoney=                        	Convert.ToDouble(dr["FinalMoney"]);
				mod[i].HavePayMoney=                        	Convert.ToDouble(dr["HavePayMoney"]);
				mod[i].OutStockMoney=                        	Convert.ToDouble(dr["OutStockMoney"]);
				mod[i].Remark=                        dr["Remark"].ToString();
				mod[i].PaymentProcess=                        	Convert.ToInt32(dr["PaymentProcess"].ToString());
				mod[i].PaymentProcessText=                        dr["PaymentProcessText"].ToString();
				mod[i].OutStockProcess=                        	Convert.ToInt32(dr["OutStockProcess"].ToString());
				mod[i].OutStockProcessText=                        dr["OutStockProcessText"].ToString();
				mod[i].IsClose=                        	Convert.ToInt32(dr["IsClose"].ToString());
				mod[i].IsCloseText=                        dr["IsCloseText"].ToString();
				// AddTime and UpdateTime use the same null fallback, so an unset UpdateTime looks
				// like a record updated at load time.
				mod[i].AddTime=                        dr["AddTime"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["AddTime"]);
				mod[i].AddUserID=                        	Convert.ToInt32(dr["AddUserID"].ToString());
				mod[i].AddUserName=                        dr["AddUserName"].ToString();
				mod[i].UpdateTime=                        dr["UpdateTime"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["UpdateTime"]);
				mod[i].UpdateUserID=                        	Convert.ToInt32(dr["UpdateUserID"].ToString());
				mod[i].UpdateUserName=                        dr["UpdateUserName"].ToString();
				mod[i].IsDel=                        	Convert.ToInt32(dr["IsDel"].ToString());
				mod[i].PurchaseOrderNo=                        dr["PurchaseOrderNo"].ToString();
				// PurchaseDate and PurchaseInStockActDate come from the linked purchase order and
				// in-stock records and get the same BossDateTime.Now fallback when empty.
				mod[i].PurchaseDate=                        dr["PurchaseDate"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["PurchaseDate"]);
				mod[i].PurchasePsnID=                        	Convert.ToInt32(dr["PurchasePsnID"].ToString());
				mod[i].PurchasePsnName=                        dr["PurchasePsnName"].ToString();
				mod[i].ProviderID=                        	Convert.ToInt32(dr["ProviderID"].ToString());
				mod[i].ProviderName=                        dr["ProviderName"].ToString();
				mod[i].PurchaseOrderID=                        	Convert.ToInt32(dr["PurchaseOrderID"].ToString());
				mod[i].PurchaseOrderPayMoney=                        	Convert.ToDouble(dr["PurchaseOrderPayMoney"]);
				mod[i].PurchaseInStockID=                        	Convert.ToInt32(dr["PurchaseInStockID"].ToString());
				mod[i].PurchaseInStockNo=                        dr["PurchaseInStockNo"].ToString();
				mod[i].PurchaseInStockActDate=                        dr["PurchaseInStockActDate"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["PurchaseInStockActDate"]);
				mod[i].PurchaseInStockActPsnID=                        	Convert.ToInt32(dr["PurchaseInStockActPsnID"].ToString());
				mod[i].PurchaseInStockActPsnName=                        dr["PurchaseInStockActPsnName"].ToString();
                    // The index advances only after all columns of the row are assigned, so an
                    // exception leaves the remaining entries null; the method then throws and
                    // returns nothing.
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
			// Passes "*" so the three-argument overload swaps in the full column list that
			// GetModel needs.
			return GetData(sWhere, "*");
		}

		/// <summary>
		/// 獲取表中制定字段的所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sFields">比如：Id,Name,Code</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty sOrder selects the default ActDate/FNo/ID ordering further down.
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

			// The IsDel=0 filter is added in every case; the caller's text is joined with "and"
			// and no parentheses, so an OR condition must be wrapped by the caller or part of it
			// bypasses the filter under SQL precedence.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// Any value other than "*" or empty is used as given, and GetModel on that result
			// works only if the list still has every column it reads.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[PurchaseOrderNo],[PurchaseDate],[PurchasePsnID],[PurchasePsnName],[ProviderID],[ProviderName],[PurchaseOrderID],[PurchaseOrderPayMoney],[PurchaseInStockID],[PurchaseInStockNo],[PurchaseInStockActDate],[PurchaseInStockActPsnID],[PurchaseInStockActPsnName]";
			}
			if (string.IsNullOrEmpty(sOrder))
			{
				// Default ordering is newest ActDate first, then FNo descending, with ID
				// descending as the last tiebreak so rows with the same date and number keep a
				// fixed order.
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			#endregion

			// Example: GetData("ProviderID=1", "", "FNo") builds "select
			// [ID],...,[PurchaseInStockActPsnName] from V_PurchaseReturn  where IsDel=0 and
			// ProviderID=1   order by FNo".
			return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseReturn {1} {2}",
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
		public V_PurchaseReturnModel GetModelByID(int id)
		{
            // GetDataByID adds the IsDel=0 filter, so a row with a nonzero IsDel yields null just
            // like an unknown ID.
            V_PurchaseReturnModel[] mod = GetModel(GetDataByID(id));
			// Returns only the first row; duplicates of the ID, if any, are resolved by the
			// default ordering.
			if (mod != null) return mod[0];
			return null;
		}



    }
}
