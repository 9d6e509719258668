/*
 * Reads rows of the VV_PurchaseOrderDetail view and turns them into VV_PurchaseOrderDetailModel
 * objects. Every query goes through the three-argument GetData, which adds an IsDel=0 filter,
 * expands the column list, applies a default newest-first sort and passes the statement to
 * DBManager.GetDataTable. GetModel then copies each DataTable row into a model by column name, so
 * the table must carry every column it reads. GetModelByID chains the two: it queries by id, maps
 * the result and returns the first model or null.
 */
using System;
using System.Linq;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    //视图表 VV_PurchaseOrderDetail
    public class VV_PurchaseOrderDetailBLL
    {
        public VV_PurchaseOrderDetailBLL() { }
        
     
        /// <summary>
        /// Returns null, not an empty array, when the table has no rows, so callers must check for
        /// null. Otherwise the array holds one model per row in table order. Each column is looked
        /// up by name, so a table fetched with a narrowed sFields list throws at the first absent
        /// column.
        /// </summary>
        public VV_PurchaseOrderDetailModel[] GetModel(DataTable dt)
        {
            VV_PurchaseOrderDetailModel[] arrModel = null;
            // A null dt throws here. An empty table skips all mapping, which leaves arrModel null.
            if(dt.Rows.Count>0)
            {
                // The array is sized from Rows.Count up front, and the reader loop below fills
                // each slot exactly once.
                arrModel=new VV_PurchaseOrderDetailModel[dt.Rows.Count];
                // The reader walks the rows in table order. i advances once per Read, so it always
                // points at the slot for the current row.
                DataTableReader dtr=dt.CreateDataReader();
                int i=0;
                while(dtr.Read())
                {
			arrModel[i]=new VV_PurchaseOrderDetailModel();
			
			// Integer columns go through ToString and Convert.ToInt32. A DBNull gives an empty
			// string, which throws a FormatException instead of defaulting to zero. Only the date
			// columns have a null fallback.
			arrModel[i].OrderID=Convert.ToInt32(dtr["OrderID"].ToString());
			arrModel[i].FNo=dtr["FNo"].ToString();
            // A null ActDate becomes BossDateTime.Now, the time of mapping. A missing date then
            // looks like one set at load time. AddTime and UpdateTime below use the same rule.
            arrModel[i].ActDate = dtr["ActDate"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["ActDate"]);
			arrModel[i].ActPsnID=Convert.ToInt32(dtr["ActPsnID"].ToString());
			arrModel[i].ActPsnName=dtr["ActPsnName"].ToString();
			arrModel[i].ProviderID=Convert.ToInt32(dtr["ProviderID"].ToString());
			arrModel[i].ProviderName=dtr["ProviderName"].ToString();
			arrModel[i].PayTypeID=Convert.ToInt32(dtr["PayTypeID"].ToString());
			arrModel[i].PayTypeText=dtr["PayTypeText"].ToString();
			arrModel[i].ContactPsn=dtr["ContactPsn"].ToString();
			arrModel[i].ContactType=dtr["ContactType"].ToString();
			arrModel[i].DeliveryType=dtr["DeliveryType"].ToString();
			arrModel[i].DeliveryAddress=dtr["DeliveryAddress"].ToString();
			arrModel[i].OrderBillType=dtr["OrderBillType"].ToString();
			arrModel[i].OrderRemark=dtr["OrderRemark"].ToString();
			arrModel[i].OrderInStockProcess=Convert.ToInt32(dtr["OrderInStockProcess"].ToString());
			arrModel[i].AddTime = dtr["AddTime"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["AddTime"]);
			arrModel[i].AddUserID=Convert.ToInt32(dtr["AddUserID"].ToString());
			arrModel[i].OrderIsDel=Convert.ToInt32(dtr["OrderIsDel"].ToString());
			arrModel[i].UpdateTime = dtr["UpdateTime"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["UpdateTime"]);
			arrModel[i].UpdateUserID=Convert.ToInt32(dtr["UpdateUserID"].ToString());
			arrModel[i].OrderInStockProcessText=dtr["OrderInStockProcessText"].ToString();
			arrModel[i].AddUserName=dtr["AddUserName"].ToString();
			arrModel[i].UpdateUserName=dtr["UpdateUserName"].ToString();
			arrModel[i].IsClose=Convert.ToInt32(dtr["IsClose"].ToString());
			arrModel[i].IsCloseText=dtr["IsCloseText"].ToString();
			arrModel[i].PaymentProcess=Convert.ToInt32(dtr["PaymentProcess"].ToString());
			arrModel[i].PaymentProcessText=dtr["PaymentProcessText"].ToString();
			arrModel[i].TotalMoney=Convert.ToDouble(dtr["TotalMoney"]);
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
			arrModel[i].PurchaseGoodsTypeID=Convert.ToInt32(dtr["PurchaseGoodsTypeID"].ToString());
			arrModel[i].PurchaseGoodsTypeText=dtr["PurchaseGoodsTypeText"].ToString();
			arrModel[i].BuyInReferPrice=Convert.ToDouble(dtr["BuyInReferPrice"]);
			arrModel[i].SinglePrice=Convert.ToDouble(dtr["SinglePrice"]);
			arrModel[i].Quantity=Convert.ToDouble(dtr["Quantity"]);
			arrModel[i].MoneyAmount=Convert.ToDouble(dtr["MoneyAmount"]);
			arrModel[i].InStockQuantity=Convert.ToDouble(dtr["InStockQuantity"]);
			arrModel[i].HighPrice=Convert.ToDouble(dtr["HighPrice"]);
			arrModel[i].LowPrice=Convert.ToDouble(dtr["LowPrice"]);
			arrModel[i].NewPrice=Convert.ToDouble(dtr["NewPrice"]);
            // A detail with no planned arrival date comes back dated at the moment it was mapped.
            arrModel[i].PlanArriveDate = dtr["PlanArriveDate"]==DBNull.Value ? Core.ControlLib.DateTimeEx.BossDateTime.Now : new Core.ControlLib.DateTimeEx.BossDateTime(dtr["PlanArriveDate"]);
			arrModel[i].Remark=dtr["Remark"].ToString();
			arrModel[i].InStockProcess=Convert.ToInt32(dtr["InStockProcess"].ToString());
			arrModel[i].InStockProcessText=dtr["InStockProcessText"].ToString();
			arrModel[i].IsDel=Convert.ToInt32(dtr["IsDel"].ToString());
		     i++;
                }
                // Only the reader is closed. The source DataTable stays intact for the caller.
                dtr.Close();
                dtr.Dispose();
            }
            return arrModel;
        }
        
       
		#region 获取数据方法
		
		/// <summary>
		/// Selects all columns with the default sort. sWhere is a bare condition without the where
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
		/// Builds one SELECT on the view from three fragments. For example, sWhere "GoodsID=7" with
		/// sFields "*" and sOrder "" yields: select [OrderID],…,[IsDel] from VV_PurchaseOrderDetail
		/// where IsDel=0 and GoodsID=7 order by ActDate desc,FNo desc,ID desc.
		/// </summary>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
            	// Rows flagged IsDel are always excluded, and the caller's condition is ANDed
            	// after that. The condition must not start with where or and. A condition
            	// containing OR needs parentheses, because AND binds tighter and would otherwise
            	// apply only to its first part.
            	if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }			
            // "*" or an empty value is replaced by the explicit list of columns GetModel reads.
            // Callers that want models should leave sFields that way.
            if (sFields=="*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[OrderID],[ActDate],[ActPsnID],[ActPsnName],[ProviderID],[ProviderName],[PayTypeID],[PayTypeText],[ContactPsn],[ContactType],[DeliveryType],[DeliveryAddress],[OrderBillType],[OrderRemark],[OrderInStockProcess],[AddTime],[AddUserID],[OrderIsDel],[UpdateTime],[UpdateUserID],[OrderInStockProcessText],[AddUserName],[UpdateUserName],[IsClose],[IsCloseText],[PaymentProcess],[PaymentProcessText],[TotalMoney],[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[PurchaseGoodsTypeID],[PurchaseGoodsTypeText],[BuyInReferPrice],[SinglePrice],[Quantity],[MoneyAmount],[InStockQuantity],[HighPrice],[LowPrice],[NewPrice],[PlanArriveDate],[Remark],[InStockProcess],[InStockProcessText],[IsDel]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // The newest action date comes first, and FNo then ID, both descending, break
                // ties.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                // The caller's sort text must not include the order by keywords.
                sOrder = string.Format(" order by {0}", sOrder);
            }			
            // No exception handling surrounds the call, so any error from DBManager.GetDataTable
            // reaches the caller.
            return DBManager.GetDataTable(string.Format("select {0} from VV_PurchaseOrderDetail {1} {2}", sFields, sWhere, sOrder));
		}
		
		//按编号查询
		public DataTable GetDataByID(int id)
		{
			// For example, id 42 gives " id=42", which GetData turns into "where IsDel=0 and
			// id=42". A deleted detail is therefore not found by its id.
			return GetData(string.Format(" id={0}",id));
		}
		
		 //按编号查询
		public VV_PurchaseOrderDetailModel GetModelByID(int id)
		{
		    // A null from GetModel means no row matched and is passed on as null. Otherwise only
		    // the first row in the default ActDate/FNo/ID order is returned.
		    VV_PurchaseOrderDetailModel[] arrModel = GetModel(GetDataByID(id));
			if(arrModel != null)
			return arrModel[0];
			return null;
		}
		
		#endregion
        
    }
    

}
