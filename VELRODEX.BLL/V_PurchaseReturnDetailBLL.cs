/*
 * Fetches rows of the V_PurchaseReturnDetail view and maps them to V_PurchaseReturnDetailModel
 * arrays. The GetData overloads fall through to the three-argument version, which forces an
 * IsDel=0 filter, expands "*" or an empty value to an explicit column list, and defaults the
 * ordering to FNo then GoodsNo before DBManager.GetDataTable runs the SQL. GetModel reads the
 * resulting table column by column, and GetModelByID joins the two steps to return one model or
 * null. The class keeps no state between calls.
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
	/// 業務邏輯類V_PurchaseReturnDetailBLL 
	/// </summary>
	public class V_PurchaseReturnDetailBLL
    {
        public V_PurchaseReturnDetailBLL()
        {
        }
        /// <summary>
        /// Converts every row of dt into a model, looking columns up by name, so dt must include
        /// each column read below; a result from a narrowed sFields list fails at the first missing
        /// name. Returns null for an empty table and throws for a null one.
        /// </summary>
        public V_PurchaseReturnDetailModel[] GetModel(DataTable dt)
        {
            V_PurchaseReturnDetailModel[] mod = null;
            if (dt.Rows.Count > 0)
            {
                mod = new V_PurchaseReturnDetailModel[dt.Rows.Count];
                // The reader yields the rows in table order, which matches the array size taken
                // from Rows.Count, so mod[i] lines up with row i.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    mod[i] = new V_PurchaseReturnDetailModel();
				// Integer columns are read as text and then parsed; a null column becomes an empty
				// string, which Convert.ToInt32 rejects with a FormatException, so these columns
				// must always hold values.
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
				mod[i].SaleGoodsTypeID=                        	Convert.ToInt32(dr["SaleGoodsTypeID"].ToString());
				mod[i].SaleGoodsTypeText=                        dr["SaleGoodsTypeText"].ToString();
				mod[i].SaleOutReferPrice=                        	Convert.ToDouble(dr["SaleOutReferPrice"]);
				mod[i].SinglePrice=                        	Convert.ToDouble(dr["SinglePrice"]);
				mod[i].DiscountRate=                        	Convert.ToDouble(dr["DiscountRate"]);
				mod[i].FinalPrice=                        	Convert.ToDouble(dr["FinalPrice"]);
				mod[i].StockID=                        	Convert.ToInt32(dr["StockID"].ToString());
				mod[i].StockName=                        dr["StockName"].ToString();
				mod[i].QualityID=                        	Convert.ToInt32(dr["QualityID"].ToString());
				mod[i].QualityName=                        dr["QualityName"].ToString();
				mod[i].Quantity=                        	Convert.ToDouble(dr["Quantity"]);
				mod[i].PriceCount=                        	Convert.ToDouble(dr["PriceCount"]);
				mod[i].OutStockQuantity=                        	Convert.ToDouble(dr["OutStockQuantity"]);
				mod[i].Remark=                        dr["Remark"].ToString();
				mod[i].OutStockProcess=                        	Convert.ToInt32(dr["OutStockProcess"].ToString());
				mod[i].OutStockProcessText=                        dr["OutStockProcessText"].ToString();
				mod[i].IsDel=                        	Convert.ToInt32(dr["IsDel"].ToString());
				// HaveOutStockQuantity and InStockQuantity follow the same rule as the other
				// doubles: a null value throws instead of becoming zero.
				mod[i].HaveOutStockQuantity=                        	Convert.ToDouble(dr["HaveOutStockQuantity"]);
				mod[i].InStockQuantity=                        	Convert.ToDouble(dr["InStockQuantity"]);
				// PurchaseGoodsTypeID is read through the same string-then-parse path, so it must
				// be non-null even though the matching text column is not read.
				mod[i].PurchaseGoodsTypeID=                        	Convert.ToInt32(dr["PurchaseGoodsTypeID"].ToString());
                    // The counter moves only after a full row is assigned, keeping it equal to the
                    // number of rows converted so far.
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
			// "*" makes the three-argument overload substitute the full column list that GetModel
			// depends on.
			return GetData(sWhere, "*");
		}

		/// <summary>
		/// 獲取表中制定字段的所有的數據，為了效率而設置
		/// </summary>
		/// <param name="sFields">比如：Id,Name,Code</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			// Passing "" leaves the choice of ordering to the default FNo/GoodsNo rule.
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

			// IsDel=0 is always added; the caller's condition is joined after "and" without
			// parentheses, so a condition containing OR needs its own parentheses or, by SQL
			// precedence, part of it escapes the filter.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// The default list orders columns differently from GetModel, which does not matter
			// because GetModel looks every column up by name.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel],[HaveOutStockQuantity],[InStockQuantity],[PurchaseGoodsTypeID]";
			}
			if (string.IsNullOrEmpty(sOrder))
			{
				// Default ordering puts the highest FNo first and sorts lines within one FNo by
				// GoodsNo ascending.
				sOrder = " order by FNo desc,GoodsNo";
			}
			else
			{
				// Caller text replaces the default ordering completely.
				sOrder = string.Format(" order by {0}", sOrder);
			}

			#endregion

			// Example: GetData("GoodsID=1") builds "select [ID],...,[PurchaseGoodsTypeID] from
			// V_PurchaseReturnDetail  where IsDel=0 and GoodsID=1   order by FNo desc,GoodsNo".
			return DBManager.GetDataTable(string.Format("select {0} from V_PurchaseReturnDetail {1} {2}",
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
		public V_PurchaseReturnDetailModel GetModelByID(int id)
		{
            // GetDataByID runs through GetData, so the IsDel=0 filter applies and a row with a
            // nonzero IsDel comes back as null here.
            V_PurchaseReturnDetailModel[] mod = GetModel(GetDataByID(id));
			// Only the first converted row is returned; a null array means no matching row.
			if (mod != null) return mod[0];
			return null;
		}



    }
}
