/*
 * Maps VM_PurchaseInStockDetail rows onto VM_PurchaseInStockDetailModel objects and builds the
 * SELECT that supplies them. Here GetData adds no IsDel condition, and a WHERE clause appears only
 * when the caller supplies one. The narrower GetData overloads default the field list to "*" and
 * the order to empty. GetDataByID supplies an id condition, and GetModelByID converts that result
 * with GetModel and returns its first entry. No state is kept between calls.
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
    ///VM_PurchaseInStockDetail类。
    ///创建日期：2015-09-02
    ///</summary>
    public class VM_PurchaseInStockDetailBLL
    {
        #region  构造函数

         /// <summary>
         /// The class has no fields to set up.
         /// </summary>
         public VM_PurchaseInStockDetailBLL ()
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
         public VM_PurchaseInStockDetailModel[] GetModel(DataTable dt)
        {
            // An empty table yields null instead of an empty array.
            VM_PurchaseInStockDetailModel[] model = null;
            if (dt.Rows.Count > 0)
            {
                model = new VM_PurchaseInStockDetailModel[dt.Rows.Count];
                // Columns are read by name, so their assignment order below need not match the
                // SELECT list, but every one must be present.
                DataTableReader Reader = dt.CreateDataReader();
                int index = 0;
                while (Reader.Read())
                {
                    model[index] = new VM_PurchaseInStockDetailModel();
					// String columns use ToString, so a DBNull arrives as an empty string rather
					// than null.
					model[index].PurchaseOrderDetailNo=Reader["PurchaseOrderDetailNo"].ToString();	
					// Integer columns are parsed from their text form and must be non-null, since
					// an empty string cannot be parsed.
					model[index].GoodsID=Convert.ToInt32(Reader["GoodsID"].ToString());	
					model[index].GoodsNo=Reader["GoodsNo"].ToString();	
					model[index].GoodsName=Reader["GoodsName"].ToString();	
					model[index].FModel=Reader["FModel"].ToString();	
					model[index].Specifications=Reader["Specifications"].ToString();	
					model[index].ItemNo=Reader["ItemNo"].ToString();	
					model[index].Barcode=Reader["Barcode"].ToString();	
					model[index].SerialNumberID=Convert.ToInt32(Reader["SerialNumberID"].ToString());	
					model[index].Materials=Reader["Materials"].ToString();	
					model[index].FVersion=Reader["FVersion"].ToString();	
					model[index].ColorID=Convert.ToInt32(Reader["ColorID"].ToString());	
					model[index].BrandID=Convert.ToInt32(Reader["BrandID"].ToString());	
					model[index].UnitID=Convert.ToInt32(Reader["UnitID"].ToString());	
					model[index].OriginID=Convert.ToInt32(Reader["OriginID"].ToString());	
					model[index].PurchaseGoodsTypeID=Convert.ToInt32(Reader["PurchaseGoodsTypeID"].ToString());	
					// Price and quantity columns convert straight from the stored object to
					// double.
					model[index].SinglePrice=Convert.ToDouble(Reader["SinglePrice"]);	
					model[index].PurchaseQuantity=Convert.ToDouble(Reader["PurchaseQuantity"]);	
					model[index].BrandName=Reader["BrandName"].ToString();	
					model[index].SerialNumberName=Reader["SerialNumberName"].ToString();	
					model[index].UnitName=Reader["UnitName"].ToString();	
					model[index].ColorName=Reader["ColorName"].ToString();	
					model[index].OriginName=Reader["OriginName"].ToString();	
					model[index].GoodsTypeID=Convert.ToInt32(Reader["GoodsTypeID"].ToString());	
					model[index].GoodsTypeName=Reader["GoodsTypeName"].ToString();	
					model[index].ID=Convert.ToInt32(Reader["ID"].ToString());	
					model[index].PurchaseDetailID=Convert.ToInt32(Reader["PurchaseDetailID"].ToString());	
					model[index].Quantity=Convert.ToDouble(Reader["Quantity"]);	
					model[index].QualityID=Convert.ToInt32(Reader["QualityID"].ToString());	
					model[index].Remark=Reader["Remark"].ToString();	
					model[index].FNo=Reader["FNo"].ToString();	
					// PlanArriveDate is the only date read here; a DBNull falls back to
					// BossDateTime.Now.
					model[index].PlanArriveDate= Reader["PlanArriveDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["PlanArriveDate"]);	
					model[index].InStockQty=Convert.ToDouble(Reader["InStockQty"]);	
					model[index].StockID=Convert.ToInt32(Reader["StockID"].ToString());	
					model[index].PurchaseGoodsTypeText=Reader["PurchaseGoodsTypeText"].ToString();	
                    index++;
                }
                // The reader is released once every row has been copied into the array.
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
			// "*" is expanded by the widest overload into the named column list.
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
			// An empty order string makes the widest overload sort by GoodsNo.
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
			if (!string.IsNullOrEmpty(sWhere))
			{
				// A given condition becomes a WHERE clause with no IsDel filter, so "StockID=2"
				// gives " where StockID=2". A null or empty sWhere is left as it is and renders as
				// nothing in string.Format, so the query then returns every row.
				sWhere = string.Format(" where {0}",sWhere);
			}
			
			//处理显示字段
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				// The list matches the columns GetModel reads and contains no IsDel column.
				sFields = "[PurchaseOrderDetailNo],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[PurchaseGoodsTypeID],[SinglePrice],[PurchaseQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[ID],[PurchaseDetailID],[Quantity],[QualityID],[Remark],[FNo],[PlanArriveDate],[InStockQty],[StockID],[PurchaseGoodsTypeText]";
			}
			
			//排序处理
			if (string.IsNullOrEmpty(sOrder))
			{
				// The default sort is GoodsNo ascending only, so rows sharing a GoodsNo come back
				// in no fixed order.
				sOrder = " order by GoodsNo";
			}
			else
			{
				// Only the sort terms are expected, so "Quantity desc" becomes " order by Quantity
				// desc".
				sOrder = string.Format(" order by {0}", sOrder);
			}
			
			// With no condition the text is "select [PurchaseOrderDetailNo],... from
			// VM_PurchaseInStockDetail  order by GoodsNo".
			return DBManager.GetDataTable(string.Format("select {0} from VM_PurchaseInStockDetail {1} {2}", sFields, sWhere, sOrder));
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
			// For id 9 the condition " id=9" becomes " where  id=9", the only filter on the query.
			return GetData(string.Format(" id={0}",id));
		}		
		
		
		#endregion




        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id">要获取的id</param>
        /// <returns></returns> 
		public VM_PurchaseInStockDetailModel GetModelByID(int id)
		{
		   // GetModel gives null when no row has that id.
		   VM_PurchaseInStockDetailModel[] model = GetModel(GetDataByID(id));
           if (model != null)
               {
                   // If the id matches several rows, the first by GoodsNo is returned.
                   return model[0];
               }
           return null;
		}

        #endregion
    }
}
