/*
 * Retrieves rows of the VV_SaleOutStockDetail view and converts them into
 * VV_SaleOutStockDetailModel objects. Queries all funnel into the three-parameter GetData, which
 * always filters out IsDel rows, spells out the full column list for "*" and defaults to newest
 * action date first before calling DBManager.GetDataTable. GetModel maps the returned table field
 * by field using column names. GetModelByID runs an id query through GetModel and returns the
 * first result or null.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    //视图表 VV_SaleOutStockDetail
    public class VV_SaleOutStockDetailBLL
    {
        public VV_SaleOutStockDetailBLL() { }
        
     
        /// <summary>
        /// An empty table yields null rather than an empty array. A non-empty one yields a model
        /// per row in the table's order. Because columns are read by name, the table has to include
        /// every column listed in GetData's default field list.
        /// </summary>
        public VV_SaleOutStockDetailModel[] GetModel(DataTable dt)
        {
            VV_SaleOutStockDetailModel[] arrModel = null;
            // dt must not be null. When Rows.Count is zero, nothing is allocated and null is
            // returned.
            if(dt.Rows.Count>0)
            {
                arrModel=new VV_SaleOutStockDetailModel[dt.Rows.Count];
                // The reader follows table order and i advances after each populated model,
                // matching the array slot to the current row.
                DataTableReader dtr=dt.CreateDataReader();
                int i=0;
                while(dtr.Read())
                {
			arrModel[i]=new VV_SaleOutStockDetailModel();
			
			// Each integer field converts the column's string form. A DBNull yields an empty
			// string, which throws a FormatException rather than producing zero.
			arrModel[i].ID=Convert.ToInt32(dtr["ID"].ToString());
			arrModel[i].FNo=dtr["FNo"].ToString();
			arrModel[i].SourceBillDetailID=Convert.ToInt32(dtr["SourceBillDetailID"].ToString());
			arrModel[i].SourceBillDetailNo=dtr["SourceBillDetailNo"].ToString();
			arrModel[i].InOutType=dtr["InOutType"].ToString();
			arrModel[i].BillType=dtr["BillType"].ToString();
			arrModel[i].ItemID=Convert.ToInt32(dtr["ItemID"].ToString());
			arrModel[i].StockID=Convert.ToInt32(dtr["StockID"].ToString());
			arrModel[i].StockName=dtr["StockName"].ToString();
			arrModel[i].GoodsID=Convert.ToInt32(dtr["GoodsID"].ToString());
			arrModel[i].QualityID=Convert.ToInt32(dtr["QualityID"].ToString());
			arrModel[i].QualityName=dtr["QualityName"].ToString();
			arrModel[i].SinglePrice=Convert.ToDouble(dtr["SinglePrice"]);
			arrModel[i].Quantity=Convert.ToDouble(dtr["Quantity"]);
			arrModel[i].AddOrMinus=Convert.ToInt32(dtr["AddOrMinus"].ToString());
			arrModel[i].PriceCount=Convert.ToDouble(dtr["PriceCount"]);
			arrModel[i].QuantityAmount=Convert.ToDouble(dtr["QuantityAmount"]);
			arrModel[i].MoneyAmount=Convert.ToDouble(dtr["MoneyAmount"]);
			arrModel[i].ActPsnID=Convert.ToInt32(dtr["ActPsnID"].ToString());
			arrModel[i].ActPsnName=dtr["ActPsnName"].ToString();
			// A null ActDate is replaced with BossDateTime.Now as of mapping. AddTime two lines
			// below gets the same treatment, so those dates are never null in the model.
			arrModel[i].ActDate= dtr["ActDate"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["ActDate"]);;
			arrModel[i].Remark=dtr["Remark"].ToString();
			arrModel[i].AddTime= dtr["AddTime"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["AddTime"]);;
			arrModel[i].InOutStockDetailID=Convert.ToInt32(dtr["InOutStockDetailID"].ToString());
			arrModel[i].IsRed=Convert.ToInt32(dtr["IsRed"].ToString());
			arrModel[i].IsDel=Convert.ToInt32(dtr["IsDel"].ToString());
			arrModel[i].InOutTypeText=dtr["InOutTypeText"].ToString();
			arrModel[i].SaleOrderDetailID=Convert.ToInt32(dtr["SaleOrderDetailID"].ToString());
			arrModel[i].SaleOrderNo=dtr["SaleOrderNo"].ToString();
			arrModel[i].GoodsNo=dtr["GoodsNo"].ToString();
			arrModel[i].GoodsName=dtr["GoodsName"].ToString();
			arrModel[i].FModel=dtr["FModel"].ToString();
			arrModel[i].Specifications=dtr["Specifications"].ToString();
			arrModel[i].ItemNo=dtr["ItemNo"].ToString();
			arrModel[i].Barcode=dtr["Barcode"].ToString();
			arrModel[i].SerialNumberID=Convert.ToInt32(dtr["SerialNumberID"].ToString());
			arrModel[i].Materials=dtr["Materials"].ToString();
			arrModel[i].FVersion=dtr["FVersion"].ToString();
			arrModel[i].ColorID=Convert.ToInt32(dtr["ColorID"].ToString());
			arrModel[i].BrandID=Convert.ToInt32(dtr["BrandID"].ToString());
			arrModel[i].UnitID=Convert.ToInt32(dtr["UnitID"].ToString());
			arrModel[i].OriginID=Convert.ToInt32(dtr["OriginID"].ToString());
			arrModel[i].SaleGoodsTypeID=Convert.ToInt32(dtr["SaleGoodsTypeID"].ToString());
			arrModel[i].SaleGoodsTypeText=dtr["SaleGoodsTypeText"].ToString();
			arrModel[i].SaleOutReferPrice=Convert.ToDouble(dtr["SaleOutReferPrice"]);
			arrModel[i].DiscountRate=Convert.ToDouble(dtr["DiscountRate"]);
			arrModel[i].SaleQuantity=Convert.ToDouble(dtr["SaleQuantity"]);
			arrModel[i].BrandName=dtr["BrandName"].ToString();
			arrModel[i].SerialNumberName=dtr["SerialNumberName"].ToString();
			arrModel[i].UnitName=dtr["UnitName"].ToString();
			arrModel[i].ColorName=dtr["ColorName"].ToString();
			arrModel[i].OriginName=dtr["OriginName"].ToString();
			arrModel[i].GoodsTypeID=Convert.ToInt32(dtr["GoodsTypeID"].ToString());
			arrModel[i].GoodsTypeName=dtr["GoodsTypeName"].ToString();
			arrModel[i].OutStockProcess=Convert.ToInt32(dtr["OutStockProcess"].ToString());
			arrModel[i].OutStockProcessText=dtr["OutStockProcessText"].ToString();
			arrModel[i].MemberID=Convert.ToInt32(dtr["MemberID"].ToString());
			arrModel[i].MemberNo=dtr["MemberNo"].ToString();
			arrModel[i].MemberName=dtr["MemberName"].ToString();
			arrModel[i].OutStockQuantity=Convert.ToDouble(dtr["OutStockQuantity"]);
			arrModel[i].InOutStockTypeText=dtr["InOutStockTypeText"].ToString();
			arrModel[i].SaleOutFinalPrice=Convert.ToDouble(dtr["SaleOutFinalPrice"]);
			arrModel[i].SaleOutPriceCount=Convert.ToDouble(dtr["SaleOutPriceCount"]);
			arrModel[i].InOutStockID=Convert.ToInt32(dtr["InOutStockID"].ToString());
			arrModel[i].SaleOrderID=Convert.ToInt32(dtr["SaleOrderID"].ToString());
		    i++;
                }
                // Closing the reader does not affect the DataTable, which the caller can keep
                // using.
                dtr.Close();
                dtr.Dispose();
            }
            return arrModel;
        }
        
       
		#region 获取数据方法
		
		/// <summary>
		/// Returns every column with the default order. The condition is passed without the where
		/// keyword.
		/// </summary>
		public DataTable GetData(string sWhere)
		{
			return GetData(sWhere,"*");
		}
		
		public DataTable GetData(string sWhere,string sFields)
		{
		    return GetData(sWhere,sFields,"");
		}
		
		/// <summary>
		/// Builds the SELECT text. For example, sWhere "StockID=2", sFields "" and sOrder "Quantity
		/// desc" produce: select [ID],…,[SaleOrderID] from VV_SaleOutStockDetail where IsDel=0 and
		/// StockID=2 order by Quantity desc.
		/// </summary>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
            	// Deleted rows are always filtered, and the caller's condition follows "and".
            	// Conditions using OR must be bracketed, since AND would otherwise bind only to
            	// their first term.
            	if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }			
            // Both "*" and an empty string expand to the exact set of columns GetModel expects.
            if (sFields=="*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[SaleOrderDetailID],[SaleOrderNo],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[DiscountRate],[SaleQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[OutStockProcess],[OutStockProcessText],[MemberID],[MemberNo],[MemberName],[OutStockQuantity],[InOutStockTypeText],[SaleOutFinalPrice],[SaleOutPriceCount],[InOutStockID],[SaleOrderID]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // Newest ActDate first, with FNo and then ID descending used as tie-breakers.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                // The caller supplies only the sort expression, without the order by keywords.
                sOrder = string.Format(" order by {0}", sOrder);
            }			
            return DBManager.GetDataTable(string.Format("select {0} from VV_SaleOutStockDetail {1} {2}", sFields, sWhere, sOrder));
		}
		
		//按编号查询
		public DataTable GetDataByID(int id)
		{
			// For example, id 7 turns into " id=7" and then "where IsDel=0 and id=7", so a deleted
			// row is not returned by id.
			return GetData(string.Format(" id={0}",id));
		}
		
		 //按编号查询
		public VV_SaleOutStockDetailModel GetModelByID(int id)
		{
		    // Null from GetModel signals no match and is returned as null. Otherwise the first row
		    // in ActDate/FNo/ID order is returned.
		    VV_SaleOutStockDetailModel[] arrModel = GetModel(GetDataByID(id));
			if(arrModel != null)
			return arrModel[0];
			return null;
		}
		
		#endregion
        
    }
    
}
