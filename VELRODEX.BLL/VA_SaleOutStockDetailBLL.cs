/*
 * Turns rows of VA_SaleOutStockDetail into VA_SaleOutStockDetailModel objects and builds the
 * SELECT text that fetches those rows. The three GetData overloads chain into the widest one. That
 * one adds an IsDel=0 filter, a default field list and a default sort, then passes the query
 * string to DBManager.GetDataTable. GetDataByID narrows the query to one id, and GetModelByID runs
 * that result through GetModel and keeps the first model. The class holds no fields, so its
 * methods can be called in any order on any instance.
 */
using System;
using System.Data;
//引用模型命名空间
using VELRODEX.Model;
//引用SQL助手类命名空间
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    ///VA_SaleOutStockDetail类。
    ///创建日期：2015-09-12
    ///</summary>
    public class VA_SaleOutStockDetailBLL
    {
        #region  构造函数

         /// <summary>
         /// Nothing is initialised here; every method works only from its arguments.
         /// </summary>
         public VA_SaleOutStockDetailBLL ()
        {

        }

        #endregion 

        #region  成员方法

         #region  获取实体
         /// <summary>
         /// 根据数据集获取实体
         /// </summary>
         /// <param name="dt">数据集（DataSet）</param>
         /// <returns></returns> 
         public VA_SaleOutStockDetailModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null rather than an empty
            // array and must check for it before indexing.
            VA_SaleOutStockDetailModel[] model = null;
            if (dt.Rows.Count > 0)
            {
                // The array is sized from the row count up front, and the reader visits rows in
                // table order, so model[index] lines up with row index.
                model = new VA_SaleOutStockDetailModel[dt.Rows.Count];
                // Every column below is read by name, so the table must contain all of them. A
                // table from GetData with the default field list does, but one built from a
                // narrower sFields may not.
                DataTableReader Reader = dt.CreateDataReader();
                int index = 0;
                while (Reader.Read())
                {
                    model[index] = new VA_SaleOutStockDetailModel();
					// Integer columns go through ToString before Convert.ToInt32, so 42 becomes
					// "42" and then 42. A DBNull becomes an empty string, which Convert.ToInt32
					// cannot parse, so these columns must hold values.
					model[index].ID=Convert.ToInt32(Reader["ID"].ToString());	
					model[index].FNo=Reader["FNo"].ToString();	
					model[index].SourceBillDetailID=Convert.ToInt32(Reader["SourceBillDetailID"].ToString());	
					model[index].BillType=Reader["BillType"].ToString();	
					model[index].GoodsTypeID=Convert.ToInt32(Reader["GoodsTypeID"].ToString());	
					model[index].GoodsTypeName=Reader["GoodsTypeName"].ToString();	
					model[index].GoodsID=Convert.ToInt32(Reader["GoodsID"].ToString());	
					model[index].GoodsNo=Reader["GoodsNo"].ToString();	
					model[index].GoodsName=Reader["GoodsName"].ToString();	
					model[index].FModel=Reader["FModel"].ToString();	
					model[index].Specifications=Reader["Specifications"].ToString();	
					model[index].ItemNo=Reader["ItemNo"].ToString();	
					model[index].Barcode=Reader["Barcode"].ToString();	
					model[index].SerialNumberID=Convert.ToInt32(Reader["SerialNumberID"].ToString());	
					model[index].SerialNumberName=Reader["SerialNumberName"].ToString();	
					model[index].Materials=Reader["Materials"].ToString();	
					model[index].FVersion=Reader["FVersion"].ToString();	
					model[index].ColorID=Convert.ToInt32(Reader["ColorID"].ToString());	
					model[index].ColorName=Reader["ColorName"].ToString();	
					model[index].BrandID=Convert.ToInt32(Reader["BrandID"].ToString());	
					model[index].BrandName=Reader["BrandName"].ToString();	
					model[index].UnitID=Convert.ToInt32(Reader["UnitID"].ToString());	
					model[index].UnitName=Reader["UnitName"].ToString();	
					model[index].OriginID=Convert.ToInt32(Reader["OriginID"].ToString());	
					model[index].OriginName=Reader["OriginName"].ToString();	
					model[index].SaleGoodsTypeID=Convert.ToInt32(Reader["SaleGoodsTypeID"].ToString());	
					model[index].SaleGoodsTypeText=Reader["SaleGoodsTypeText"].ToString();	
					// Price and rate columns convert straight from the stored object to double, so
					// a stored 12.50 becomes 12.5.
					model[index].SaleOutReferPrice=Convert.ToDouble(Reader["SaleOutReferPrice"]);	
					model[index].SinglePrice=Convert.ToDouble(Reader["SinglePrice"]);	
					model[index].DiscountRate=Convert.ToDouble(Reader["DiscountRate"]);	
					model[index].FinalPrice=Convert.ToDouble(Reader["FinalPrice"]);	
					model[index].StockID=Convert.ToInt32(Reader["StockID"].ToString());	
					model[index].StockName=Reader["StockName"].ToString();	
					model[index].QualityID=Convert.ToInt32(Reader["QualityID"].ToString());	
					model[index].QualityName=Reader["QualityName"].ToString();	
					model[index].Quantity=Convert.ToDouble(Reader["Quantity"]);	
					model[index].PriceCount=Convert.ToDouble(Reader["PriceCount"]);	
					model[index].OutStockQuantity=Convert.ToDouble(Reader["OutStockQuantity"]);	
					model[index].Remark=Reader["Remark"].ToString();	
					model[index].OutStockProcess=Convert.ToInt32(Reader["OutStockProcess"].ToString());	
					model[index].OutStockProcessText=Reader["OutStockProcessText"].ToString();	
					model[index].IsDel=Convert.ToInt32(Reader["IsDel"].ToString());	
                    index++;
                }
                // Close and then Dispose release the reader once all rows are copied; the
                // DataTable itself stays usable.
                Reader.Close();
                Reader.Dispose();
            }
            return model;
        }
        #endregion       

         #region 获取数据

		 /// <summary>
		 /// 获取所有数据
		 /// </summary>
		 /// <param name="sWhere">查询条件</param>
		 /// <returns></returns> 
		 public DataTable GetData(string sWhere)
		{
			// Passing "*" makes the wider overload substitute the full column list.
			return GetData(sWhere,"*");
		}
		 
		 /// <summary>
		 /// 获取所有数据
		 /// </summary>
		 /// <param name="sWhere">查询条件</param>
		 /// <param name="sFields">显示字段</param>
		 /// <returns></returns> 
		 public DataTable GetData(string sWhere, string sFields)
		{
			// An empty order string selects the default sort of FNo descending, then GoodsNo.
			return GetData(sWhere,sFields,"");
		}
		 
		 /// <summary>
		 /// 获取所有数据
		 /// </summary>
		 /// <param name="sWhere">查询条件</param>
		 /// <param name="sFields">显示字段</param>
		 /// <param name="sOrder">排序</param>
		 /// <returns></returns> 
		 public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			//过滤数据
			if (string.IsNullOrEmpty(sWhere))
			{
				// Rows whose IsDel is not 0 are excluded even when the caller gives no condition.
				sWhere = " where IsDel=0 ";
			}
			else
			{
				// The caller's text is appended after "and" unchanged, so "GoodsID=5" gives "
				// where IsDel=0 and GoodsID=5". Because AND binds tighter than OR, a condition
				// with a top-level OR needs parentheses for the IsDel filter to cover all of it.
				sWhere = string.Format(" where IsDel=0 and {0}",sWhere);
			}
			
			//处理显示字段
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				// This list names the same columns GetModel reads, which lets the default query
				// feed GetModel directly.
				sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[DiscountRate],[FinalPrice],[StockID],[StockName],[QualityID],[QualityName],[Quantity],[PriceCount],[OutStockQuantity],[Remark],[OutStockProcess],[OutStockProcessText],[IsDel]";
			}
			
			//排序处理
			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by FNo desc,GoodsNo";
			}
			else
			{
				// Callers pass only the sort terms, so "GoodsName" becomes " order by GoodsName".
				sOrder = string.Format(" order by {0}", sOrder);
			}
			
			// With all defaults the text reads "select [ID],... from VA_SaleOutStockDetail  where
			// IsDel=0   order by FNo desc,GoodsNo".
			return DBManager.GetDataTable(string.Format("select {0} from VA_SaleOutStockDetail {1} {2}", sFields, sWhere, sOrder));
		}
		
		#endregion


		#region 根据ID获取数据

		 /// <summary>
		 /// 根据ID获取数据
		 /// </summary>
		 /// <param name="id">id</param>
		 /// <returns></returns> 
		 public DataTable GetDataByID(int id)
		{
			// For id 7 the condition is " id=7", and it still passes through the IsDel=0 filter,
			// so a row with IsDel not 0 is not found.
			return GetData(string.Format(" id={0}",id));
		}		
		
		
		#endregion




        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id">要获取的id</param>
        /// <returns></returns> 
		public VA_SaleOutStockDetailModel GetModelByID(int id)
		{
		   // An empty table makes GetModel return null, which is the case checked before indexing.
		   VA_SaleOutStockDetailModel[] model = GetModel(GetDataByID(id));
           if (model != null)
               {
                   // When several rows match, the first under the default FNo/GoodsNo sort is
                   // returned.
                   return model[0];
               }
           return null;
		}

        #endregion
    }
}
