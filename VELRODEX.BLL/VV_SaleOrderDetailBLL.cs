/*
 * Loads sale order detail rows from the VV_SaleOrderDetail view and maps them onto
 * VV_SaleOrderDetailModel instances. The full GetData overload is the single point that composes
 * SQL: it prepends the IsDel=0 filter, replaces "*" with the complete column list and falls back
 * to a goods-number sort. GetModel consumes the resulting DataTable column by column. GetModelByID
 * combines an id lookup with that mapping and yields one model or null.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    //视图表 VV_SaleOrderDetail
    public class VV_SaleOrderDetailBLL
    {
        public VV_SaleOrderDetailBLL() { }
        
     
        /// <summary>
        /// Yields null for an empty table rather than a zero-length array. Otherwise there is one
        /// model per row in the order the table holds them. Every field is read by column name, so
        /// the input must come from a query that kept all of those columns.
        /// </summary>
        public VV_SaleOrderDetailModel[] GetModel(DataTable dt)
        {
            VV_SaleOrderDetailModel[] arrModel = null;
            // Passing a null table throws here. With zero rows the method skips straight to
            // returning null.
            if(dt.Rows.Count>0)
            {
                arrModel=new VV_SaleOrderDetailModel[dt.Rows.Count];
                // The array length equals Rows.Count, and i moves one slot per Read, so the two
                // can never drift apart.
                DataTableReader dtr=dt.CreateDataReader();
                int i=0;
                while(dtr.Read())
                {
			arrModel[i]=new VV_SaleOrderDetailModel();
			
			// Integer fields are converted through their string form. A DBNull becomes an empty
			// string and makes Convert.ToInt32 throw a FormatException instead of yielding zero.
			arrModel[i].ID=Convert.ToInt32(dtr["ID"].ToString());
			arrModel[i].FNo=dtr["FNo"].ToString();
			arrModel[i].SourceBillDetailID=Convert.ToInt32(dtr["SourceBillDetailID"].ToString());
			arrModel[i].BillType=dtr["BillType"].ToString();
			arrModel[i].GoodsTypeID=Convert.ToInt32(dtr["GoodsTypeID"].ToString());
			arrModel[i].GoodsTypeName=dtr["GoodsTypeName"].ToString();
			arrModel[i].GoodsID=Convert.ToInt32(dtr["GoodsID"].ToString());
			arrModel[i].GoodsNo=dtr["GoodsNo"].ToString();
			arrModel[i].GoodsName=dtr["GoodsName"].ToString();
			arrModel[i].FModel=dtr["FModel"].ToString();
			arrModel[i].Specifications=dtr["Specifications"].ToString();
			arrModel[i].ItemNo=dtr["ItemNo"].ToString();
			arrModel[i].Barcode=dtr["Barcode"].ToString();
			arrModel[i].SerialNumberID=Convert.ToInt32(dtr["SerialNumberID"].ToString());
			arrModel[i].SerialNumberName=dtr["SerialNumberName"].ToString();
			arrModel[i].Materials=dtr["Materials"].ToString();
			arrModel[i].FVersion=dtr["FVersion"].ToString();
			arrModel[i].ColorID=Convert.ToInt32(dtr["ColorID"].ToString());
			arrModel[i].ColorName=dtr["ColorName"].ToString();
			arrModel[i].BrandID=Convert.ToInt32(dtr["BrandID"].ToString());
			arrModel[i].BrandName=dtr["BrandName"].ToString();
			arrModel[i].UnitID=Convert.ToInt32(dtr["UnitID"].ToString());
			arrModel[i].UnitName=dtr["UnitName"].ToString();
			arrModel[i].OriginID=Convert.ToInt32(dtr["OriginID"].ToString());
			arrModel[i].OriginName=dtr["OriginName"].ToString();
			arrModel[i].SaleGoodsTypeID=Convert.ToInt32(dtr["SaleGoodsTypeID"].ToString());
			arrModel[i].SaleGoodsTypeText=dtr["SaleGoodsTypeText"].ToString();
			arrModel[i].SaleOutReferPrice=Convert.ToDouble(dtr["SaleOutReferPrice"]);
			arrModel[i].SinglePrice=Convert.ToDouble(dtr["SinglePrice"]);
			arrModel[i].Quantity=Convert.ToDouble(dtr["Quantity"]);
			arrModel[i].DiscountRate=Convert.ToDouble(dtr["DiscountRate"]);
			arrModel[i].FinalPrice=Convert.ToDouble(dtr["FinalPrice"]);
			arrModel[i].PriceCount=Convert.ToDouble(dtr["PriceCount"]);
			arrModel[i].StockID=Convert.ToInt32(dtr["StockID"].ToString());
			arrModel[i].StockName=dtr["StockName"].ToString();
			arrModel[i].QualityID=Convert.ToInt32(dtr["QualityID"].ToString());
			arrModel[i].QualityName=dtr["QualityName"].ToString();
			arrModel[i].OutStockQuantity=Convert.ToDouble(dtr["OutStockQuantity"]);
			arrModel[i].OutStockProcess=Convert.ToInt32(dtr["OutStockProcess"].ToString());
			arrModel[i].OutStockProcessText=dtr["OutStockProcessText"].ToString();
			arrModel[i].Remark=dtr["Remark"].ToString();
			arrModel[i].IsDel=Convert.ToInt32(dtr["IsDel"].ToString());
			arrModel[i].SaleOrderID=Convert.ToInt32(dtr["SaleOrderID"].ToString());
			// A missing ActDate is filled with BossDateTime.Now at mapping time. AddTime and
			// SaleOrderUpdateTime follow the same rule, so none of the three dates ever comes back
			// null.
			arrModel[i].ActDate= dtr["ActDate"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["ActDate"]);;
			arrModel[i].ActPsnID=Convert.ToInt32(dtr["ActPsnID"].ToString());
			arrModel[i].MemberID=Convert.ToInt32(dtr["MemberID"].ToString());
			arrModel[i].SaleOrderDiscountRate=Convert.ToDouble(dtr["SaleOrderDiscountRate"]);
			arrModel[i].PremiumMoney=Convert.ToDouble(dtr["PremiumMoney"]);
			arrModel[i].SaleOrderRemark=dtr["SaleOrderRemark"].ToString();
			arrModel[i].PaymentProcess=Convert.ToInt32(dtr["PaymentProcess"].ToString());
			arrModel[i].SaleOrderOutStockProcess=Convert.ToInt32(dtr["SaleOrderOutStockProcess"].ToString());
			arrModel[i].IsClose=Convert.ToInt32(dtr["IsClose"].ToString());
			arrModel[i].AddTime= dtr["AddTime"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["AddTime"]);;
			arrModel[i].AddUserID=Convert.ToInt32(dtr["AddUserID"].ToString());
			arrModel[i].SaleOrderIsDel=Convert.ToInt32(dtr["SaleOrderIsDel"].ToString());
			arrModel[i].SaleOrderUpdateTime= dtr["SaleOrderUpdateTime"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["SaleOrderUpdateTime"]);;
			arrModel[i].SaleOrderUpdatePsn=Convert.ToInt32(dtr["SaleOrderUpdatePsn"].ToString());
			arrModel[i].ActPsnName=dtr["ActPsnName"].ToString();
			arrModel[i].MemberNo=dtr["MemberNo"].ToString();
			arrModel[i].MemberName=dtr["MemberName"].ToString();
			arrModel[i].MemberTypeID=Convert.ToInt32(dtr["MemberTypeID"].ToString());
			arrModel[i].MemberTypeName=dtr["MemberTypeName"].ToString();
		    i++;
                }
                // The reader is closed after the last row. The DataTable passed in is left for the
                // caller.
                dtr.Close();
                dtr.Dispose();
            }
            return arrModel;
        }
        
       
		#region 获取数据方法
		
		/// <summary>
		/// Convenience overload: all columns and the default sort. sWhere carries only the
		/// condition, without the where keyword.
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
		/// Composes the query from filter, column and sort fragments. For example, sWhere
		/// "MemberID=3" with defaults produces: select [ID],…,[MemberTypeName] from
		/// VV_SaleOrderDetail where IsDel=0 and MemberID=3 order by GoodsNo,ID desc.
		/// </summary>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
            	// IsDel=0 is always part of the filter, and the caller's text is appended after
            	// "and". Any OR inside it must be parenthesised, otherwise AND precedence limits
            	// the IsDel check to the first alternative.
            	if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }			
            // The explicit list matches exactly the columns GetModel reads. Passing a shorter list
            // is only suitable when the DataTable is used directly.
            if (sFields=="*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel],[SaleOrderID],[ActDate],[ActPsnID],[MemberID],[SaleOrderDiscountRate],[PremiumMoney],[SaleOrderRemark],[PaymentProcess],[SaleOrderOutStockProcess],[IsClose],[AddTime],[AddUserID],[SaleOrderIsDel],[SaleOrderUpdateTime],[SaleOrderUpdatePsn],[ActPsnName],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // Lines are grouped by goods number ascending, and within the same goods number
                // the higher ID comes first.
                sOrder = " order by GoodsNo,ID desc";
            }
            else
            {
                // sOrder supplies only the sort expression. The order by keywords are added here.
                sOrder = string.Format(" order by {0}", sOrder);
            }			
            return DBManager.GetDataTable(string.Format("select {0} from VV_SaleOrderDetail {1} {2}", sFields, sWhere, sOrder));
		}
		
		//按编号查询
		public DataTable GetDataByID(int id)
		{
			// For example, id 10 becomes the condition " id=10", and the IsDel filter added by
			// GetData keeps deleted lines out.
			return GetData(string.Format(" id={0}",id));
		}
		
		 //按编号查询
		public VV_SaleOrderDetailModel GetModelByID(int id)
		{
		    // No matching row gives null. Otherwise the first row under the GoodsNo/ID sort is
		    // returned.
		    VV_SaleOrderDetailModel[] arrModel = GetModel(GetDataByID(id));
			if(arrModel != null)
			return arrModel[0];
			return null;
		}
		
		#endregion
        
    }
    
}
