/*
 * Reads rows of the V_PurchaseOrderDetail view into DataTables and turns such tables into arrays
 * of V_PurchaseOrderDetailModel. The three GetData overloads chain down to the three-argument one,
 * which fills in a default column list and ordering, always limits rows to IsDel=0, and passes the
 * SQL text to DBManager.GetDataTable. GetModelByID combines GetDataByID and GetModel to fetch one
 * row as a model. The class holds no state, so its methods can be called in any order on any
 * instance.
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
	/// 業務邏輯類V_PurchaseOrderDetailBLL 
	/// </summary>
	public class V_PurchaseOrderDetailBLL
    {
        public V_PurchaseOrderDetailBLL()
        {
        }
        /// <summary>
        /// Maps every row of dt to a model by column name, so dt must carry every column read
        /// below; a table fetched through GetData with a narrower sFields list makes the by-name
        /// lookups fail. Returns null, not an empty array, when dt has no rows, and a null dt
        /// throws at the Rows access.
        /// </summary>
        public V_PurchaseOrderDetailModel[] GetModel(DataTable dt)
        {
            V_PurchaseOrderDetailModel[] mod = null;
            if (dt.Rows.Count > 0)
            {
                // The array is sized from Rows.Count and filled in the reader's row order, so
                // mod[i] matches row i.
                mod = new V_PurchaseOrderDetailModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    mod[i] = new V_PurchaseOrderDetailModel();
				// Integer columns go through ToString before Convert.ToInt32, so a DBNull becomes
				// an empty string and the conversion throws a FormatException; these columns must
				// never hold null.
				mod[i].ID=                        	Convert.ToInt32(dr["ID"].ToString());
				mod[i].FNo=                        dr["FNo"].ToString();
				mod[i].SourceBillDetailID=                        	Convert.ToInt32(dr["SourceBillDetailID"].ToString());
				mod[i].BillType=                        dr["BillType"].ToString();
				mod[i].GoodsTypeID=                        	Convert.ToInt32(dr["GoodsTypeID"].ToString());
				mod[i].GoodsTypeName=                        dr["GoodsTypeName"].ToString();
				mod[i].GoodsID=                        	Convert.ToInt32(dr["GoodsID"].ToString());
				mod[i].GoodsNo=                        dr["GoodsNo"].ToString();
				mod[i].GoodsName=                        dr["GoodsName"].ToString();
				mod[i].FModel=                        dr["FModel"].ToString();
				mod[i].Specifications=                        dr["Specifications"].ToString();
				mod[i].ItemNo=                        dr["ItemNo"].ToString();
				mod[i].Barcode=                        dr["Barcode"].ToString();
				mod[i].SerialNumberID=                        	Convert.ToInt32(dr["SerialNumberID"].ToString());
				mod[i].SerialNumberName=                        dr["SerialNumberName"].ToString();
				mod[i].Materials=                        dr["Materials"].ToString();
				mod[i].FVersion=                        dr["FVersion"].ToString();
				mod[i].ColorID=                        	Convert.ToInt32(dr["ColorID"].ToString());
				mod[i].ColorName=                        dr["ColorName"].ToString();
				mod[i].BrandID=                        	Convert.ToInt32(dr["BrandID"].ToString());
				mod[i].BrandName=                        dr["BrandName"].ToString();
				mod[i].UnitID=                        	Convert.ToInt32(dr["UnitID"].ToString());
				mod[i].UnitName=                        dr["UnitName"].ToString();
				mod[i].OriginID=                        	Convert.ToInt32(dr["OriginID"].ToString());
				mod[i].OriginName=                        dr["OriginName"].ToString();
				mod[i].PurchaseGoodsTypeID=                        	Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
				mod[i].PurchaseGoodsTypeText=                        dr["PurchaseGoodsTypeText"].ToString();
				mod[i].BuyInReferPrice=                        	Convert.ToDouble(dr["BuyInReferPrice"]);
				mod[i].SinglePrice=                        	Convert.ToDouble(dr["SinglePrice"]);
				mod[i].Quantity=                        	Convert.ToDouble(dr["Quantity"]);
				mod[i].MoneyAmount=                        	Convert.ToDouble(dr["MoneyAmount"]);
				mod[i].InStockQuantity=                        	Convert.ToDouble(dr["InStockQuantity"]);
				mod[i].HighPrice=                        	Convert.ToDouble(dr["HighPrice"]);
				mod[i].LowPrice=                        	Convert.ToDouble(dr["LowPrice"]);
				mod[i].NewPrice=                        	Convert.ToDouble(dr["NewPrice"]);
				// A null PlanArriveDate is replaced with BossDateTime.Now instead of staying
				// empty, so a missing date reads back as the time of loading.
				mod[i].PlanArriveDate=                        dr["PlanArriveDate"]==DBNull.Value?BossDateTime.Now:new BossDateTime(dr["PlanArriveDate"]);
				mod[i].Remark=                        dr["Remark"].ToString();
				mod[i].InStockProcess=                        	Convert.ToInt32(dr["InStockProcess"].ToString());
				mod[i].InStockProcessText=                        dr["InStockProcessText"].ToString();
				mod[i].IsDel=                        	Convert.ToInt32(dr["IsDel"].ToString());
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
			// The three-argument overload turns "*" into the full explicit column list, so this
			// overload returns every column GetModel reads.
			return GetData(sWhere, "*");
		}

		/// <summary>
		/// 獲取表中制定字段的所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sFields">比如：Id,Name,Code</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// An empty sOrder makes the three-argument overload use its default ordering.
			return GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// 獲取表中所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sWhere">查詢條件（不含 where），比如：GoodsID=1</param>
		/// <param name="sOrder">排序（不含 order by），比如：“FNo desc”</param>
		/// <param name="sFields">获取表中的字段</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			#region 構造查詢條件

			// Both branches add the IsDel=0 filter, so no overload returns rows with any other
			// IsDel value. The caller's condition follows "and" without parentheses, so a
			// condition containing OR must bring its own parentheses or, by SQL precedence, part
			// of it escapes the IsDel filter.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// Only "*" or an empty value selects the default list; any other text is placed into
			// the query unchanged.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel]";
			}
			if (string.IsNullOrEmpty(sOrder))
			{
				// Default ordering: FNo descending, then GoodsNo ascending within the same FNo.
				sOrder = " order by FNo desc,GoodsNo";
			}
			else
			{
				// A caller's order text replaces the default completely rather than adding to it.
				sOrder = string.Format(" order by {0}", sOrder);
			}

			#endregion

			// Example: GetData("GoodsID=1") builds "select [ID],...,[IsDel] from
			// V_PurchaseOrderDetail  where IsDel=0 and GoodsID=1   order by FNo desc,GoodsNo"; the
			// extra spaces do not matter to SQL.
			return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseOrderDetail {1} {2}",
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
		public V_PurchaseOrderDetailModel GetModelByID(int id)
		{
            // GetDataByID also applies the IsDel=0 filter, so an ID whose row has a nonzero IsDel
            // gives null here, the same as an ID that has no row.
            V_PurchaseOrderDetailModel[] mod = GetModel(GetDataByID(id));
			// Only the first row is returned; if several rows share the ID, the default
			// FNo/GoodsNo ordering decides which one comes back.
			if (mod != null) return mod[0];
			return null;
		}



    }
}
