/*
 * Reads rows of the VA_PayPurchaseOrderDetail table whose IsDel is 0 and turns them into
 * VA_PayPurchaseOrderDetailModel objects. The one- and two-argument GetData overloads chain down
 * to the three-argument one. That overload fills in a default field list and sort order and hands
 * the assembled select text to DBManager.GetDataTable. GetModel maps any such table row by row,
 * and GetDataByID and GetModelByID narrow the same path to one ID. The class keeps no state, so
 * its methods can be called in any order.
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
	/// VA_PayPurchaseOrderDetail 的摘要说明
	/// </summary>
	public class VA_PayPurchaseOrderDetailBLL
	{
		public VA_PayPurchaseOrderDetailBLL()
		{
		}

		#region 取得模型
		/// <summary>
		/// 根据DataTable得到VA_PayPurchaseOrderDetailModel实体类
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>VA_PayPurchaseOrderDetailModel</returns>
		public VA_PayPurchaseOrderDetailModel[] GetModel(DataTable dt)
		{
			// Stays null when the table has no rows, so callers must test for null rather than for
			// an empty array. A null dt throws at dt.Rows.
			VA_PayPurchaseOrderDetailModel[] current = null;
			if (dt.Rows.Count > 0)
			{
				current = new VA_PayPurchaseOrderDetailModel[dt.Rows.Count];
				// The array is sized once from the row count, and i advances once per row read, so
				// slot i holds row i in table order.
				DataTableReader reader = dt.CreateDataReader();
				int i = 0;
				while (reader.Read())
				{
					current[i] = new VA_PayPurchaseOrderDetailModel();
					
					// Integer columns go through ToString before Convert.ToInt32, so a DBNull
					// value becomes an empty string and throws FormatException; these columns must
					// hold values. Every column named in this loop must also exist in dt, so a
					// table fetched with a narrower sFields cannot be mapped here.
					current[i].ID = Convert.ToInt32(reader["ID"].ToString());
					current[i].SourceBillID = Convert.ToInt32(reader["SourceBillID"].ToString());
					current[i].FNo = reader["FNo"].ToString();
					// A null ActDate is replaced with BossDateTime.Now, so the model cannot show
					// that the column was empty. AddTime and UpdateTime below follow the same
					// rule.
					current[i].ActDate = reader["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["ActDate"]);
					current[i].ActPsnID = Convert.ToInt32(reader["ActPsnID"].ToString());
					current[i].ActPsnName = reader["ActPsnName"].ToString();
					current[i].ProviderID = Convert.ToInt32(reader["ProviderID"].ToString());
					current[i].ProviderName = reader["ProviderName"].ToString();
					current[i].PayTypeID = Convert.ToInt32(reader["PayTypeID"].ToString());
					current[i].PayTypeText = reader["PayTypeText"].ToString();
					current[i].ContactPsn = reader["ContactPsn"].ToString();
					current[i].ContactType = reader["ContactType"].ToString();
					current[i].DeliveryType = reader["DeliveryType"].ToString();
					current[i].DeliveryAddress = reader["DeliveryAddress"].ToString();
					current[i].BillType = reader["BillType"].ToString();
					current[i].Remark = reader["Remark"].ToString();
					current[i].TotalMoney = Convert.ToDouble(reader["TotalMoney"]);
					current[i].InStockMoney = Convert.ToDouble(reader["InStockMoney"]);
					current[i].HavePayMoney = Convert.ToDouble(reader["HavePayMoney"]);
					current[i].InStockProcess = Convert.ToInt32(reader["InStockProcess"].ToString());
					current[i].InStockProcessText = reader["InStockProcessText"].ToString();
					current[i].PaymentProcess = Convert.ToInt32(reader["PaymentProcess"].ToString());
					current[i].PaymentProcessText = reader["PaymentProcessText"].ToString();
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
				// Releases the reader once every row has been copied; the DataTable itself stays
				// with the caller.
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
			// Passing "*" makes the three-argument overload substitute its explicit column list.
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
			// An empty order string selects the default sort further down.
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
			// IsDel=0 is always prepended, so deleted rows never come back through this class. The
			// caller's condition is inserted as given after "and" and carries no where of its own;
			// "ProviderID=5" becomes " where IsDel=0 and ProviderID=5".
			if (string.IsNullOrEmpty(sWhere))
				sWhere = " where IsDel=0 ";
			else
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);

			// Both "*" and an empty value expand to the bracketed list whose columns GetModel
			// reads.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
				sFields = "[ID],[SourceBillID],[FNo],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[BillType],[Remark],[TotalMoney],[InStockMoney],[HavePayMoney],[InStockProcess],[InStockProcessText],[PaymentProcess],[PaymentProcessText],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";

            // By default the newest ActDate comes first, with ties broken by FNo and then ID
            // descending. A caller's order is given without the order by keywords.
            if (string.IsNullOrEmpty(sOrder))
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			else
				sOrder = string.Format(" order by {0}", sOrder);

			// The statement joins fields, where clause and order clause into one text with no
			// parameters.
			return DBManager.GetDataTable(string.Format(@"select {0} from VA_PayPurchaseOrderDetail {1} {2}",sFields,sWhere,sOrder));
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
			// For id 7 the condition " id=7" yields " where IsDel=0 and  id=7", so a row marked
			// deleted is not found.
			return this.GetData(string.Format(" id={0}", id));
		}
		#endregion

		#region 根据ID取得模型
		/// <summary>
		/// 根据ID取得模型
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>VA_PayPurchaseOrderDetailModel</returns>
		public VA_PayPurchaseOrderDetailModel GetModelByID(int id)
		{
			// GetModel yields null when no undeleted row matches, and that null is passed back.
			// Otherwise the first mapped row is returned, even if several share the ID.
			VA_PayPurchaseOrderDetailModel[] models = this.GetModel(this.GetDataByID(id));
			if (models != null)
			{
				return models[0];
			}
			return null;
		}
		#endregion
	}
}
